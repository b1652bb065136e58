/*
 * Carries the title and body texts for a leave-app prompt, their SSO variants, and a callback that
 * takes a boolean.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class LeaveAppOptions
    {

        public string LeaveAppTitle { get; set; }
        public string LeaveAppBody { get; set; }
        public string LeaveAppSsoTitle { get; set; }
        public string LeaveAppSsoBody { get; set; }
        public Action<bool> Callback { get; set; }
    }
}

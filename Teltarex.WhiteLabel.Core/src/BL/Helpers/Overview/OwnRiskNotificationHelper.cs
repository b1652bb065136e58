/*
 * Notification item that holds an OwnRiskInfo value next to the subtitle, priority, identifier and
 * action it inherits.
 */
using System.Runtime.CompilerServices;
using System.Timers;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;

using Timer = System.Timers.Timer;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class OwnRiskNotificationHelper : BaseNotificationHelper
    {
        public OwnRiskInfo OwnRisk { get; set; }
    }
}

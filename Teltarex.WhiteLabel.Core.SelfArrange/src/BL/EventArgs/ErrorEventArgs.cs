/*
 * Event data that carries an error's title and body, set once in the constructor and read-only
 * afterwards, as OnShowError delivers it.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.EventArgs
{
    public class ErrorEventArgs : System.EventArgs
    {
        public string Title { get; }
        
        public string Body { get; }
        
        public ErrorEventArgs(string title, string body)
        {
            Title = title;
            Body = body;
        }
    }
}

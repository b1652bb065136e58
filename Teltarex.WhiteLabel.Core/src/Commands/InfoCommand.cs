/*
 * A Command with Title, Body and ResponseTime text that callers set after construction. Both
 * constructors only forward their arguments to the base Command, with or without a can-execute
 * predicate.
 */
using System;

namespace Teltarex.WhiteLabel.Core.Commands
{
    [Obsolete]
    public class InfoCommand : Command
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public string ResponseTime { get; set; }

        public InfoCommand( Action<object> Execute, bool trackThisCommand, string trackingKey = null ) : base( Execute, trackThisCommand, trackingKey )
        {
        }

        public InfoCommand( Func<object, bool> CanExecute, Action<object> Execute, bool trackThisCommand, string trackingKey = null) : base( CanExecute, Execute, trackThisCommand, trackingKey ) {
        }
    }
}

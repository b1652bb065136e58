/*
 * A Command that also carries a string identifier, fixed once at construction. Both constructors
 * forward the execute delegate, the optional can-execute predicate, the tracking flag and the
 * optional tracking key to the base Command unchanged.
 */
using System;

namespace Teltarex.WhiteLabel.Core.Commands
{
    [Obsolete]
    public class IdentifiedCommand : Command
    {
        private readonly string _identifier;

        public string Identifier => _identifier;

        public IdentifiedCommand( string identifier, Action<object> Execute, bool trackThisCommand, string trackingKey = null ) : base( Execute, trackThisCommand, trackingKey )
        {
            _identifier = identifier;
        }

        public IdentifiedCommand( string identifier, Func<object, bool> CanExecute, Action<object> Execute, bool trackThisCommand, string trackingKey = null) : base( CanExecute, Execute, trackThisCommand, trackingKey )
        {
            _identifier = identifier;
        }
    }
}

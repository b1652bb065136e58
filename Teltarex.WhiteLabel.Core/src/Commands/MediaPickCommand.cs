/*
 * A Command that also carries a MediaPickType; its action and tracking settings go straight to
 * Command.
 */
using System;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class MediaPickCommand : Command
    {
        public MediaPickType Type { get; set; }

        public MediaPickCommand(Action<object?> Execute, bool trackThisCommand, string? trackingKey = null) : base(Execute, trackThisCommand, trackingKey)
        {
        }
    }
}

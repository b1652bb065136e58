/*
 * Marker message for the typing indicator; StoppedTypingType removes every instance of it from the
 * item list.
 */
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class StartedTypingMessage : Message
{
    public StartedTypingMessage()
    {
    }
}

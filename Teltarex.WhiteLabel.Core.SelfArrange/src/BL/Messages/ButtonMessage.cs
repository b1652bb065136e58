/*
 * Button chat message with identifier, untyped parameter and inverted flag.
 */
namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class ButtonMessage : BaseMessage
{
    public string Identifier { get; set; }

    public object Param { get; set; }

    public bool Inverted { get; set; }
}

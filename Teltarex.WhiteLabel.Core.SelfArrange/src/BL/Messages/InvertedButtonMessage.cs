/*
 * Subclass of ButtonMessage that adds nothing; only its type differs.
 */
namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class InvertedButtonMessage : ButtonMessage
{
}

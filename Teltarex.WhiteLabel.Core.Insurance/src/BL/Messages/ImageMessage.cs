/*
 * Message that carries an image, set only at initialization.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class ImageMessage : Message
{
	public ZaldeniaImage Image { get; init; }
}

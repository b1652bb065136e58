/*
 * Holds a care card side together with its raw bytes, both set only at initialization.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class CareCardHelper
{
	public byte[] Bytes { get; init; }
	public CareCardSide Side { get; init; }
}

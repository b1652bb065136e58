/*
 * Response carrying AppControl and UpdateInfo, plus the inherited error list and Success.
 */
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Core.SAL
{
	public class GetAppControlResponse : BaseResponse
	{
		public AppControl AppControl { get; set; }
		public UpdateInfo UpdateInfo { get; set; }

	}
}

using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
	/// <summary>
	/// Idp response.
	/// </summary>
	public class IdpResponse
	{
		/// <summary>
		/// Gets or sets the response.
		/// </summary>
		[JsonProperty("response")]
		public string Response { get; set; }

		/// <summary>
		/// Gets or sets the status.
		/// </summary>
		[JsonProperty("status")]
		public int Status { get; set; }
	}
}

using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
	/// <summary>
	/// Url response.
	/// </summary>
	public class UrlResponse
	{
		/// <summary>
		/// Gets or sets the url.
		/// </summary>
		[JsonProperty("url")]
		public string Url { get; set; }
	}
}

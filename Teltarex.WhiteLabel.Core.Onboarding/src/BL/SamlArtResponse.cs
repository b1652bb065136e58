using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL
{
	/// <summary>
	/// Saml art response.
	/// </summary>
	public class SamlArtResponse
	{
		/// <summary>
		/// Gets or sets the saml art.
		/// </summary>
		[JsonProperty("SAMLart")]
		public string SamlArt { get; set; }

		/// <summary>
		/// Gets or sets the relay state.
		/// </summary>
		[JsonProperty("RelayState")]
		public string RelayState { get; set; }

		/// <summary>
		/// Gets or sets the error message.
		/// </summary>
		[JsonProperty("ErrorMessage")]
		public string ErrorMessage { get; set; }
	}
}

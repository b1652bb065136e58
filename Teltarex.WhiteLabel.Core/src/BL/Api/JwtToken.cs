/*
 * Holds the JWT string read from the otp_jwt JSON key.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class JwtToken
{
	[JsonProperty("otp_jwt")] public string OtpJwt { get; set; }
}

/*
 * Authorization failure reasons with explicit numeric values, split into web-flow codes and
 * app-flow codes.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
	/// <summary>
	/// Authorize error.
	/// </summary>
	public enum AuthorizeError
	{
		/// <summary>
		/// Zero is the enum's default value, so an unassigned AuthorizeError reads as Unknown.
		/// </summary>
		Unknown = 0,

		// Web related.
		NotOpenedViaUrl = 1,
		WebUrlInvalid = 2,
		WebUrlNull = 3,
		WebCancelled = 4,
		WebAuthorizeFailed = 5,
		WebMagControllerItemsAreNull = 6,

		// App related.
		AppUrlInvalid = 7,
		AppUrlNull = 8,
		AppUrlResponseNull = 9,
		AppParsedResponseNull = 10,
		AppCancelled = 11,
		AppDigiDNotActivated = 12,
		AppTimeout = 13,
		AppIconMissing = 14,
		AppParsedResponseError = 15,
		AppNoSamlArt = 16,
		AppGetTokenFailed = 17,
		AppAuthorizeFailed = 18,
		AppMagControllerItemsAreNull = 19,
	}
}

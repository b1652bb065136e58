/*
 * Exposes a fixed environment hash string to shared code through IEnvironmentService.
 */
using Teltarex.WhiteLabel.Core.EnvironmentService;

namespace Teltarex.WhiteLabel.Android.Helpers {
	public class EnvironmentService : IEnvironmentService {
		public string EnvironmentHash { get; } = "ENVIRONMENT_HASH_PLACEHOLDER";
	}
}

using Teltarex.WhiteLabel.Android.Helpers;
using Teltarex.WhiteLabel.Core.EnvironmentService;
using Teltarex.WhiteLabel.Core.PlatformService;

namespace Teltarex.WhiteLabel.Android
{
	public partial class PlatformApplication
	{
		/// <summary>
		/// The platform's own services, registered before the core adds its defaults: the environment
		/// hash of the Environment.json this app ships, and the Android platform service.
		/// </summary>
		protected override void OverrideServices()
		{
			Register<IEnvironmentService>(new EnvironmentService());
			Register<IPlatformService>(new Platform());
		}
	}
}

/*
 * Maps the SDK's integer codes for state and grant flow to and from the library enums, and passes
 * a few switches straight to the SDK.
 */
namespace Zaldenia.MAS.Foundation
{
    public partial class MAS
    {
        private static Common.State PlatformGetState()
        {
            // Codes 1 to 4 map in this order; any other code is reported as NotConfigured.
            return Com.CA.Mas.Foundation.MAS.GetState(global::Android.App.Application.Context) switch
            {
                1 => Common.State.NotConfigured,
                2 => Common.State.NotInitialized,
                3 => Common.State.Started,
                4 => Common.State.Stopped,
                _ => Common.State.NotConfigured,
            };
        }

        private static void PlatformSetGrandFlow(Common.GrantFlow grantFlow)
        {
            // Only ClientCredentials (1) and Password (2) are sent. Any other GrantFlow value
            // makes no SDK call.
            switch (grantFlow)
            {
                case Common.GrantFlow.ClientCredentials:
                    Com.CA.Mas.Foundation.MAS.SetGrantFlow(1);
                    break;
                case Common.GrantFlow.Password:
                    Com.CA.Mas.Foundation.MAS.SetGrantFlow(2);
                    break;
            }
        }

        private static void PlatformEnableBrowserBasedAuthentication() => Com.CA.Mas.Foundation.MAS.EnableBrowserBasedAuthentication();
        /// <summary>
        /// Turning logging on installs a new ConnectionListener; turning it off passes null.
        /// </summary>
        private static void PlatformStartSetGatewayNetworkActivityLogging(bool enabled) => Com.CA.Mas.Foundation.MAS.SetConnectionListener(enabled ? new Foundation.Listeners.ConnectionListener() : null);
        private static void PlatformDebug() => Com.CA.Mas.Foundation.MAS.Debug();
    }
}

/*
 * Forwards deregistration and local reset to the SDK's current device. Also builds a library
 * MASDevice that copies the device identifier and registration flag.
 */
#pragma warning disable CS4014

using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MASDevice
    {
        private async Task PlatformDeregister() => await Com.CA.Mas.Foundation.MASDevice.CurrentDevice.DeregisterAsync();
        private void PlatformResetLocally() => Com.CA.Mas.Foundation.MASDevice.CurrentDevice.ResetLocally();

        private static MASDevice PlatformCurrentDevice()
        {
            var currentDevice = Com.CA.Mas.Foundation.MASDevice.CurrentDevice;
            // Returns null when the SDK has no current device. The copied values do not follow
            // later changes in the SDK.
            if (currentDevice is null)
                return null;

            return new MASDevice
            {
                Identifier = currentDevice.Identifier,
                IsRegistered = currentDevice.IsRegistered,
            };
        }
    }
}

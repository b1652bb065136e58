/*
 * Library view of the device: settable properties filled by CurrentDevice, which builds a new copy
 * on each read, plus calls to deregister and reset.
 */
#pragma warning disable CS4014

using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MASDevice
    {
        public string Identifier { get; set; }
        public bool IsRegistered { get; set; }

        public Task Deregister() => PlatformDeregister();
        public void ResetLocally() => PlatformResetLocally();

        public static MASDevice CurrentDevice => PlatformCurrentDevice();
    }
}

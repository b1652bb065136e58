// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): Connectivity.
// Reports internet access. The host (or a test) can switch it with SetNetworkAccess, which raises ConnectivityChanged as Android does when the network comes or goes.
using System;

namespace Microsoft.Maui.Networking
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4,
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }

        public override string ToString() => $"{nameof(NetworkAccess)}: {NetworkAccess}";
    }

    public static class Connectivity
    {
        private static readonly object _gate = new object();
        private static NetworkAccess _networkAccess = NetworkAccess.Internet;

        public static NetworkAccess NetworkAccess
        {
            get
            {
                lock (_gate)
                    return _networkAccess;
            }
        }

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        /// <summary>
        /// Switches the reported network access; listeners hear of it only when it actually changes.
        /// </summary>
        public static void SetNetworkAccess(NetworkAccess access)
        {
            lock (_gate)
            {
                if (_networkAccess == access)
                    return;

                _networkAccess = access;
            }

            ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(access));
        }
    }
}

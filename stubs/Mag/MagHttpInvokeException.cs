// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): a request that got no answer from the gateway
// (no connection, timeout, certificate pinning failed, not signed in for an authenticated call).
using System;

namespace Xamarin.Mag
{
    public class MagHttpInvokeException : Exception
    {
        public MagHttpInvokeException(string message, string endpoint, Exception innerException = null)
            : base(message, innerException)
        {
            Endpoint = endpoint;
        }

        /// <summary>
        /// Path and query of the request that failed.
        /// </summary>
        public string Endpoint { get; set; }
    }
}

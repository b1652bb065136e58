/*
 * Static entry point of the library: each public call forwards to a Platform method in the
 * platform parts of this partial class. Every Start variant first stops the SDK if it reports
 * Started, so a second start restarts it with the new configuration. The untyped Invoke and
 * PostMultiPartForm use EmptyResponse and keep only the status code. LogEndpoint and
 * GetEndpointLog share an in-memory text log guarded by a one-slot semaphore.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MAS
    {
        internal const string DefaultMssoConfigFilename = "msso_config.json";

        public static BL.MssoConfig CurrentConfig { get; internal set; }
        private static StringBuilder EndpointLog { get; } = new StringBuilder();
        /// <summary>
        /// An initial and maximum count of one makes this a mutex. Both users call the blocking
        /// Wait, so a caller's thread blocks instead of awaiting.
        /// </summary>
        private static SemaphoreSlim EndpointLogGate { get; } = new SemaphoreSlim(1, 1);

        public static Common.State GetState() => PlatformGetState();
        public static void SetGrantFlow(Common.GrantFlow grantFlow) => PlatformSetGrandFlow(grantFlow);
        public static void EnableBrowserBasedAuthentication() => PlatformEnableBrowserBasedAuthentication();
        public static void SetGatewayNetworkActivityLogging(bool enabled) => PlatformStartSetGatewayNetworkActivityLogging(enabled);
        public static void Debug() => PlatformDebug();

        public static async Task Start()
        {
            // A running SDK is stopped first; in any other state the platform start runs directly.
            if (GetState() == Common.State.Started)
                await Stop();

            await PlatformStart();
        }

        public static async Task Start(bool shouldUseDefault)
        {
            if (GetState() == Common.State.Started)
                await Stop();

            await PlatformStart(shouldUseDefault);
        }

        public static async Task StartWithJson(string jsonString)
        {
            if (GetState() == Common.State.Started)
                await Stop();

            await PlatformStartWithJson(jsonString);
        }

        public static async Task StartWithFile(string fileName)
        {
            if (GetState() == Common.State.Started)
                await Stop();

            await PlatformStartWithFile(fileName);
        }

        public static Task Stop() => PlatformStop();

        public static Task ConfigureIntermediatePinning() => PlatformConfigureIntermediatePinning();
        public static Task ConfigureIntermediatePinning(string url, IEnumerable<string> certificates) => PlatformConfigureIntermediatePinning(url, certificates);
        public static Task<BL.MASResponse<TResponse>> Invoke<TResponse>(BL.MASRequest request) => PlatformInvokeAsync<TResponse>(request);
        public static async Task<BL.MASResponse> Invoke(BL.MASRequest request)
        {
            // Because of EmptyResponse the body is skipped, and only the status code is copied
            // into the untyped response.
            var response = await PlatformInvokeAsync<BL.EmptyResponse>(request);

            return new BL.MASResponse
            {
                StatusCode = response.StatusCode
            };
        }

        public static Task<BL.MASResponse<TResponse>> PostMultiPartForm<TResponse>(BL.MASMultiPartRequest request) => PlatformPostMultiPartForm<TResponse>(request);
        public static async Task<BL.MASResponse> PostMultiPartForm(BL.MASMultiPartRequest request)
        {
            var response = await PlatformPostMultiPartForm<BL.EmptyResponse>(request);

            return new BL.MASResponse
            {
                StatusCode = response.StatusCode
            };
        }

        internal static void LogEndpoint(string method, string endpoint)
        {
            EndpointLogGate.Wait();

            try
            {
                // Each call appends one line with the local time (day-month-year, then
                // hours:minutes:seconds), the method in brackets and the endpoint. The log is
                // never cleared, so it grows for as long as the process runs.
                EndpointLog.AppendLine($"[{DateTime.Now:dd-MM-yyyy HH:mm:ss}] [{method}] {endpoint}");
            }
            finally
            {
                EndpointLogGate.Release();
            }
        }

        public static string GetEndpointLog()
        {
            EndpointLogGate.Wait();

            try
            {
                // Returns the whole text logged so far as one new string.
                return EndpointLog.ToString();
            }
            finally
            {
                EndpointLogGate.Release();
            }
        }
    }
}

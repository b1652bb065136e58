/*
 * Sends API requests through an authenticated HTTP client resolved from the IoC container on every
 * call. Before sending, InvokeRaw checks connectivity, may add a per-endpoint timeout query
 * parameter and may prefix the endpoint with a stub path. A response without a success status
 * becomes a MagApiNotSuccessException. Any exception goes to HandleException, which may open the
 * no-connection page, and is then rethrown to the caller.
 */
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Zaldenia.Core;
using Microsoft.Maui.Networking;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public abstract partial class BaseApiParser : Contracts.IBaseApiParser
    {
        /// <summary>
        /// Each of these properties resolves from the IoC container on every read; nothing is
        /// cached.
        /// </summary>
        protected Controllers.IAppController AppController => MvvmCross.Mvx.IoCProvider.Resolve<Controllers.IAppController>();
        private Controllers.LoginController LoginController => MvvmCross.Mvx.IoCProvider.Resolve<Controllers.LoginController>();
        protected string CurrentLanguageId => MvvmCross.Mvx.IoCProvider.Resolve<System.Globalization.CultureInfo>().TwoLetterISOLanguageName;
        protected virtual MagHttpClient HttpClient => MvvmCross.Mvx.IoCProvider.Resolve<Controllers.MagController>().AuthenticatedHttpClient;
        /// <summary>
        /// Subclasses override this to return false when a lost connection should not open the
        /// no-connection page.
        /// </summary>
        protected virtual bool OpenNoConnectionPage => true;

        public async Task Invoke(MagHttpRequest request)
        {
            await InvokeRaw<MagHttpResponse>(request);
        }

        public async Task<T> InvokeRaw<T>(MagHttpRequest request)
            where T : MagHttpResponse, new()
        {
            try
            {
                CheckNetwork();
                // The timeout runs before the stub prefix because its key comes from the first
                // path segment; after prefixing, that segment would be "stubs".
                SetTimeout(request);
                SetStubPrefix(request);
                if (HttpClient == null)
                    throw new System.NullReferenceException($"{nameof(HttpClient)} is null");

                var response = await HttpClient.Invoke<T>(request);

                if (!response.IsSuccessStatusCode)
                    throw new MagApiNotSuccessException(response);

                return response;
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
                // A bare throw keeps the original stack trace after the page side effect.
                throw;
            }
        }

        private void HandleException(System.Exception ex)
        {
            if (Common.Utils.GetException(ex) is NoConnectionException && this.OpenNoConnectionPage)
                this.AppController.OpenNoConnectionPage();
        }

        private void CheckNetwork()
        {
            // When the platform is Unknown, the connectivity check is skipped.
            if (Microsoft.Maui.Devices.DeviceInfo.Platform != Microsoft.Maui.Devices.DevicePlatform.Unknown &&
                       Connectivity.NetworkAccess != NetworkAccess.Internet)
                throw new NoConnectionException("No internet connection");

            // The timer is reset only once the connectivity check has passed.
            MvvmCross.Mvx.IoCProvider.Resolve<Controllers.ITimerService>()?.TimerReset();
        }

        protected virtual void SetStubPrefix(MagHttpRequest request)
        {
            if (Controllers.AppEnvironmentController.IsStub)
                request.Endpoint = $"stubs/{request.Endpoint}";
        }

        protected virtual void SetTimeout(MagHttpRequest request)
        {
            // Example: "zorg/v1/x?y=1" gives the key "ZORG", so the setting looked up is
            // "AppSettings_TimeoutWapi_ZORG".
            string cmsKey = request.Endpoint.Split("/")?.FirstOrDefault()?.ToUpper();
            if (System.String.IsNullOrWhiteSpace(cmsKey))
                return;

            // If the looked-up value is missing or not an integer, the endpoint stays unchanged.
            if (!int.TryParse(("AppSettings_TimeoutWapi_" + cmsKey).Translate(null), out var timeout))
                return;

            // With a timeout of 30, "zorg/v1/x?y=1" becomes "zorg/v1/x?y=1&timeout=30".
            string divider = request.Endpoint.Contains("?") ? "&" : "?";
            request.Endpoint = $"{request.Endpoint}{divider}timeout={timeout}";
        }
    }
}

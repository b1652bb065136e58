/*
 * Sends onboarding calls through the anonymous MAG client from the IoC container, and Invoke
 * handles the exchange. IdpSelection sends the acr values as a header, and StartApp2App posts an
 * empty JSON body. SetTimeout appends a timeout taken from per-endpoint settings.
 */
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Zaldenia.Core;
using MvvmCross;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class OnboardingApiParser : BaseApiParser, IOnboardingApiParser
    {
        /// <summary>
        /// Resolved anew on every access.
        /// </summary>
        protected override MagHttpClient HttpClient => Mvx.IoCProvider.Resolve<MagController>().AnonymousHttpClient;
        public async Task<IdpResponse> IdpSelection(string acrvalues)
        {
            var idpRequest = new MagHttpRequest("connect/v1/idpselection")
            {
                Headers = new()
                {
                    { "acr_values", acrvalues }
                }
            };
            return await Invoke<IdpResponse>(idpRequest);
        }

        public async Task<UrlResponse> StartApp2App()
        {
            var startAppToApp = new MagHttpRequest("connect/v1/startapp2app")
            {
                HttpMethod = HttpMethod.Post,
                Body = new MagHttpJsonBody()
            };
            return await Invoke<UrlResponse>(startAppToApp);
        }
        protected override void SetStubPrefix(MagHttpRequest request)
        {            
          //no Prefix is needed for Mock data. 
        }
        protected override void SetTimeout(MagHttpRequest request)
        {
            // The first path segment, uppercased, names the setting: connect/v1/idpselection gives
            // CONNECT and the key AppSettings_TimeoutWapi_CONNECT.
            var magNoun = request.Endpoint.Split("/")?.FirstOrDefault()?.ToUpper();
            // Endpoints under auth, and settings that don't parse as an integer, are left
            // untouched.
            if (!string.IsNullOrWhiteSpace(magNoun) && magNoun != "AUTH" &&
                int.TryParse(("AppSettings_TimeoutWapi_" + magNoun).Translate(), out int timeoutSeconds))
            {
                // Keeps any existing query string, so a?x=1 becomes a?x=1&timeout=30.
                var separator = request.Endpoint.Contains("?") ? "&" : "?";
                request.Endpoint = $"{request.Endpoint}{separator}timeout={timeoutSeconds}";
            }
        }
    }
}

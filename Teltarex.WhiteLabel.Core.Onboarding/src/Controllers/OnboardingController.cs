using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Zaldenia.Core;
using Zaldenia.Core.BL;
using Zaldenia.Core.Services.Contracts;
using Newtonsoft.Json;
using Xamarin.Mag;
using AppCore = Teltarex.WhiteLabel.Core.AppCore;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class OnboardingController : BaseController, ITranslatable
    {
        #region Events

        public event EventHandler? OnAuthorizedCallback;

        #endregion

        #region Properties

        private IOnboardingApiParser? ApiParser => GetService<IOnboardingApiParser>();

        private IAppController? AppController => GetService<IAppController>();

        private MagController? MagController => GetService<MagController>();

        public bool OpenedAuthorize { get; set; }

        public bool StartedApp2App { get; private set; }

        private LoginController? LoginController => GetService<LoginController>();

        private AppEnvironmentController AppEnvController => GetService<AppEnvironmentController>();

        #endregion

        #region Constructor

        public OnboardingController()
        {
            this.SetTranslations();
        }

        #endregion

        #region Http

        public async Task<IdpResponse> IdpSelection(bool app2app)
        {
            // Call the IDP selection endpoint
            string acrValues = AppEnvController.AcrValues ?? string.Empty;
            // App-to-app sign-in replaces the default acr values entirely rather than adding to
            // them.
            if (app2app) acrValues = AppEnvController.App2AppAcrValues ?? string.Empty;
            // A null response from the parser is turned into DataNotLoadedException so callers
            // never receive null.
            return (await ApiParser!.IdpSelection(acrValues)) ?? throw new DataNotLoadedException();
        }

        public async Task<UrlResponse> StartApp2App()
        {
            return (await ApiParser!.StartApp2App()) ?? throw new DataNotLoadedException();
        }

        #endregion

        public void StartAuthorization(bool isApp2App)
        {
            OpenedAuthorize = false;
            StartedApp2App = isApp2App;
            
            // NOTE: We have decided to only subscribe for MagStateChanged in Onboarding if AppUrl (app-app) is not triggered
            // AppUrl reacts on Resume, whereas the Mag state changed has to do with "returning back" from Onboarding.
            // We do not want to let them conflict, so we let AppUrl take the lead when it's triggered.

            if (MagController!.MagClient == null) return;
            // Removing before adding keeps exactly one subscription when authorization is started
            // more than once, so MagStateChanged never fires the callback twice.
            MagController.MagClient.MagStateChanged -= MagStateChanged;
            MagController.MagClient.MagStateChanged += MagStateChanged;
        }

        public async Task Authorize(string code, string state, string url)
        {
            OpenedAuthorize = true;
            // Read before EnsureStartUp so the subscription decision reflects whether a deep link
            // had already been handled when this call arrived, not after waiting for it.
            bool hasProcessedDeeplink = AppUrlController.Instance.HasLoadedSplash;
            
            // Ensure that we're not busy handling a deep link
            await AppUrlController.Instance.EnsureStartUp();

            // NOTE: We have decided to only subscribe for MagStateChanged in Onboarding if AppUrl (app-app) is not triggered
            // AppUrl reacts on Resume, whereas the Mag state changed has to do with "returning back" from Onboarding.
            // We do not want to let them conflict, so we let AppUrl take the lead when it's triggered.
            if (!hasProcessedDeeplink)
            {
                if (MagController!.MagClient != null)
                {
                    MagController.MagClient.MagStateChanged -= MagStateChanged;
                    MagController.MagClient.MagStateChanged += MagStateChanged;
                }
            }

            if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(state))
            {
                var properties = new Dictionary<string, string?>();
                var error = AuthorizeError.WebUrlInvalid;
                if (!string.IsNullOrWhiteSpace(url))
                {
                    // Query parameters of the redirect are logged so failed sign-ins can be
                    // diagnosed; a url containing "cancelled" is treated as the user quitting
                    // rather than an invalid redirect.
                    properties = url.DecodeQueryParameters();
                    if (url.Contains("cancelled")) error = AuthorizeError.WebCancelled;
                }
                else { error = AuthorizeError.WebUrlNull; }
                // TryAdd keeps a query parameter already named "Url" or "AuthorizeError" instead
                // of overwriting it.
                properties.TryAdd("Url", url ?? "Unknown");
                properties.TryAdd("AuthorizeError", ((int) error).ToString());
                AppData.TrackInfo("[Mag] Authorize Url invalid", properties);
                
                // This is the case when the user quit the flow or there is no usable redirect after authentication
                await HandleAuthorizeError(error);
                return;
            }
            
            // Authorization request
            try
            {
                if (MagController!.CodeBasedAuthorizationProvider == null || MagController.MagClient == null)
                    throw new Exception($"{nameof(MagController.CodeBasedAuthorizationProvider)} or {nameof(MagController.MagClient)} is null on Authorize");
                var authorization = await MagController.CodeBasedAuthorizationProvider.RequestAuthorization(code, state);
                await MagController.MagClient.Authorize(authorization);
            }
            catch (Exception ex)
            {
                AuthorizeError error = AuthorizeError.WebAuthorizeFailed;
                // The exception is matched by its exact message text, so this string must stay
                // identical to the one thrown above or the specific error code is lost and
                // WebAuthorizeFailed is reported instead.
                if (ex.Message == $"{nameof(MagController.CodeBasedAuthorizationProvider)} or {nameof(MagController.MagClient)} is null on Authorize") error = AuthorizeError.WebMagControllerItemsAreNull;
                AppData.TrackInfo("[Mag] Authorize failed", new Dictionary<string, string?>{ { "AuthorizeError", ((int)error).ToString() } });
                
                AppData.TrackError(ex);
                await HandleAuthorizeError(error);
            }
        }

        #region Parsing

        public async Task Authorize(string response, string url)
        {
            OpenedAuthorize = true;
            bool hasProcessedDeeplink = AppUrlController.Instance.HasLoadedSplash;
            
            // Ensure that we're not busy handling a deep link
            await AppUrlController.Instance.EnsureStartUp();
            
            // NOTE: We have decided to only subscribe for MagStateChanged in Onboarding if AppUrl (app-app) is not triggered
            // AppUrl reacts on Resume, whereas the Mag state changed has to do with "returning back" from Onboarding.
            // We do not want to let them conflict, so we let AppUrl take the lead when it's triggered.
            if (!hasProcessedDeeplink)
            {
                if (MagController!.MagClient != null)
                {
                    MagController.MagClient.MagStateChanged -= MagStateChanged;
                    MagController.MagClient.MagStateChanged += MagStateChanged;
                }
            }

            var parsedResponse = ParseSamlArtResponse(response);

            // Validate the response/url
            if (!ValidateSamlArtResponse(parsedResponse, response, url, out var error))
            {
                // This is the case when the user quit the flow or there is no usable redirect after authentication
                await HandleAuthorizeError(error);
                return;
            }

            try
            {
                if (MagController!.SamlArtAuthorizationProvider == null || MagController.MagClient == null)
                    throw new Exception($"{nameof(MagController.SamlArtAuthorizationProvider)} or {nameof(MagController.MagClient)} is null on Authorize");
                var authorization = await MagController.SamlArtAuthorizationProvider.RequestAuthorization(parsedResponse!.SamlArt, parsedResponse.RelayState);
                await MagController.MagClient.Authorize(authorization);
            }
            catch (Exception ex)
            {
                AuthorizeError authorizeError = AuthorizeError.AppAuthorizeFailed;
                // Matched by exact message text against the exception thrown above; changing
                // either string silently falls back to AppAuthorizeFailed.
                if (ex.Message == $"{nameof(MagController.SamlArtAuthorizationProvider)} or {nameof(MagController.MagClient)} is null on Authorize") authorizeError = AuthorizeError.AppMagControllerItemsAreNull;
                AppData.TrackInfo("[Mag] Authorize failed", new Dictionary<string, string?>{ { "AuthorizeError", ((int)authorizeError).ToString() } });
                
                AppData.TrackError(ex);
                await HandleAuthorizeError(authorizeError);
            }
        }

        public SamlArtResponse? ParseSamlArtResponse(string response)
        {
            try
            {
                // Null is returned both for empty input and for invalid Base64 or JSON, so callers
                // cannot tell these apart; ValidateSamlArtResponse separates the empty-response
                // case using the raw string.
                if (string.IsNullOrWhiteSpace(response)) return null;
                byte[] data = Convert.FromBase64String(response);
                return JsonConvert.DeserializeObject<SamlArtResponse>(Encoding.UTF8.GetString(data));
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
                return null;
            }
        }
        
        public bool ValidateSamlArtResponse(SamlArtResponse? parsedResponse, string? response, string? url, out AuthorizeError error)
        {
            error = AuthorizeError.Unknown;
            // Valid only when parsing succeeded, no error message is present and a SamlArt value
            // exists; any other case falls through to logging and returns false.
            if (parsedResponse != null && string.IsNullOrWhiteSpace(parsedResponse.ErrorMessage) && !string.IsNullOrWhiteSpace(parsedResponse.SamlArt)) return true;

            var properties = url?.DecodeQueryParameters() ?? new Dictionary<string, string?>();
            if (properties.ContainsKey("app-app")) properties["app-app"] = "Hidden";
            // Everything from "app-app" onwards is cut from the logged Url, and the matching query
            // parameter is masked above, so that value is never tracked.
            properties.TryAdd("Url", url != null ? url.Contains("app-app") ? url.Split("app-app").First() : url : "Unknown");
            
            // This is the case when the user quit the flow or there is no usable redirect after authentication
            error = AuthorizeError.AppUrlInvalid;
            // Checks run from outermost to innermost input, so the first missing piece decides the
            // code: for example an empty url gives AppUrlNull even when the response is also
            // empty.
            if (string.IsNullOrWhiteSpace(url)) error = AuthorizeError.AppUrlNull;
            else if (string.IsNullOrWhiteSpace(response)) error = AuthorizeError.AppUrlResponseNull;
            else if (parsedResponse == null) error = AuthorizeError.AppParsedResponseNull;
            else if (!string.IsNullOrWhiteSpace(parsedResponse.ErrorMessage))
            {
                error = parsedResponse.ErrorMessage switch
                {
                    "_by_user" => AuthorizeError.AppCancelled,
                    "not_activated" => AuthorizeError.AppDigiDNotActivated,
                    "timeout" => AuthorizeError.AppTimeout,
                    "icon_missing" => AuthorizeError.AppIconMissing,
                    _ => AuthorizeError.AppParsedResponseError
                };
                properties.TryAdd("ErrorMessage", parsedResponse.ErrorMessage);
            }
            else if (string.IsNullOrWhiteSpace(parsedResponse.SamlArt)) error = AuthorizeError.AppNoSamlArt;
            properties.TryAdd("AuthorizeError", ((int) error).ToString());
            AppData.TrackInfo("[Mag] Authorize App2App Url invalid", properties);
            
            return false;
        }

        #endregion

        #region Methods

        public async Task HandleAuthorizeError(AuthorizeError error)
        {
            // Wait for the modal to close first
            await Task.Delay(1000);
            
            DiResolver.LogService.Log(this, "Command", "Common_Login_Failed".Translate());
            
            // Unsubscribing here stops a later Activated state from finishing onboarding after an
            // error has already been shown.
            if (MagController?.MagClient != null) MagController.MagClient.MagStateChanged -= MagStateChanged;
            // The callback fires on failure too, so listeners must not assume it means success.
            OnAuthorizedCallback?.Invoke(this, EventArgs.Empty);

            var subject = "Controllers_OnboardingAppUrlController_ActivationFailed_Body".Translate();

            // Navigate to Portal Error
            if (NavigationService.GetViewModel<PortalErrorViewModel>() is { } viewModel) 
                viewModel.UpdateCustomBody($"{subject} ({(int) error})");
            else await NavigationService.Navigate<PortalErrorViewModel, string>($"{subject} ({(int) error})");
        }

        private void MagStateChanged(object? sender, MagState state)
        {
            // Only the first Activated state during an activation attempt is handled; the flag is
            // cleared at once so repeated state events are ignored.
            if (!AppController!.IsTryingToActivate || state != MagState.Activated) return;
            AppController.IsTryingToActivate = false;
            if (MagController?.MagClient != null) MagController.MagClient.MagStateChanged -= MagStateChanged;
            OnAuthorizedCallback?.Invoke(this, EventArgs.Empty);

            // User doesn't have to wait for ReSync, this runs in the background
            // If needed for later we can always `await` or run in `PerformHighPriorityTask` (see AppUrlExtensions)
            Task.Run(FinishOnboarding);
        }

        private async Task FinishOnboarding()
        {
            this.SetTranslations();
        
            // Resync runs first so user lookup and creation below see refreshed data.
            await ResyncAndFetch();

            var user = await LoginController!.GetUser();
            // A user is created only when none exists yet, so returning users keep their stored
            // data.
            if (user is null)
            {
                await LoginController.CreateUser();
                AppCore.SetUpdateInformation();
            }
            
            DiResolver.LogService.Log(this, "Command", "Common_Login_Success".Translate());

            await LoginController.OnLoginCompleted();
        }

        private async Task ResyncAndFetch()
        {
            // Each task's failure is tracked by the continuation instead of thrown, so one failed
            // refresh never stops the other or the rest of onboarding.
            await Task.WhenAll(
                // ReSync
                Modules.GetModule<AppCore>()?.ReSyncCms().ContinueWith(OnReSyncCmsFailed) ?? Task.CompletedTask,
                // Fetch
                AppCore.FetchAppControl(true).ContinueWith(OnReSyncCmsFailed)
            );
        }

        private void OnReSyncCmsFailed(Task task)
        {
            if (task.IsFaulted) AppData.TrackError(task.Exception!);
        }
        
        #endregion
    }
}

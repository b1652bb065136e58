/*
 * Performs the browser authorization step through AppAuth. It rebuilds the request against the
 * gateway's authorize URL with PKCE, stores the code verifier under the request state and launches
 * the browser from the current activity. A completed redirect arrives at AuthorizeCallbackActivity
 * and a cancellation at AuthorizeCancelledActivity. Any exception is sent to AppCenter and not
 * rethrown, so the caller sees no error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Browser.CustomTabs;
using Com.CA.Mas.Core.Oauth;
using Com.CA.Mas.Core.Store;
using Com.CA.Mas.Foundation;
using Zaldenia.MAS.Foundation.Screens;
using OpenId.AppAuth;
using OpenId.AppAuth.Browser;
using OpenId.AppAuth.Browser.Browsers;
using Xamarin.Essentials;

namespace Zaldenia.MAS.Foundation.Handlers
{
    public class MASAuthorizationRequestHandler : Java.Lang.Object, IMASAuthorizationRequestHandler
    {
        public void Authorize(MASAuthorizationRequest request)
        {
            try
            {
                // Only the authorize URL is a real endpoint here; the token endpoint is an empty
                // Uri and the registration endpoint is null.
                var authorizationRequestBuilder =
                    new AuthorizationRequest.Builder(
                            new AuthorizationServiceConfiguration(
                                GetAuthUrl(),
                                Android.Net.Uri.Parse(""),
                                null),
                            request.ClientId, request.ResponseType, request.RedirectUri)
                        .SetState(request.State)
                        .SetDisplay(request.Display)
                        .SetScopes(request.Scope);

                // PKCE: a random verifier is generated, and its derived challenge and challenge
                // method go out with the request.
                var codeVerifier = CodeVerifierUtil.GenerateRandomCodeVerifier();

                authorizationRequestBuilder.SetCodeVerifier(
                    codeVerifier,
                    CodeVerifierUtil.DeriveCodeVerifierChallenge(codeVerifier),
                    CodeVerifierUtil.CodeVerifierChallengeMethod);

                // Stored under request.State, so a later lookup has to use that same state value.
                CodeVerifierCache.Instance.Store(request.State, codeVerifier);

                var tokenProvider = StorageProvider.Instance.TokenManager;
                var magIdentifier = tokenProvider.MagIdentifier;

                // The stored mag identifier is sent as mag-identifier, as an empty value when none
                // exists.
                authorizationRequestBuilder.SetAdditionalParameters(new Dictionary<string, string>(){
                    { "mag-identifier", magIdentifier ?? "" }
                });
                var authorizationRequest = authorizationRequestBuilder.Build();

                var curActivity = Platform.CurrentActivity!;

                var redirectIntent = new Intent(curActivity, typeof(AuthorizeCallbackActivity));
                var onCancelledIntent = new Intent(curActivity, typeof(AuthorizeCancelledActivity)).AddFlags(ActivityFlags.NewTask);

                // The package named here is matched at any version in custom-tab mode, using
                // SBrowser.SignatureSet converted to strings; the deny list below keeps AppAuth
                // from choosing that browser.
                var versionedMatcher = new VersionedBrowserMatcher("com.sec.android.app.sbrowser",
                    SBrowser.SignatureSet.OfType<object>().Select(i => i.ToString()).ToList(),
                    true,
                    VersionRange.AnyVersion);

                var matchers = new IBrowserMatcher[] {
                    versionedMatcher
                };

                var browserDenyList = new BrowserDenyList(matchers);

                var authorizationService = new AuthorizationService(curActivity,
                    new AppAuthConfiguration.Builder()
                    .SetBrowserMatcher(browserDenyList)
                    .Build());

                // From API level 31, Android requires each PendingIntent to declare its
                // mutability, so Mutable is added there; older versions get no flags.
                Android.App.PendingIntentFlags flags = 0;

                if ((int)Android.OS.Build.VERSION.SdkInt >= 31)
                {
                    flags |= Android.App.PendingIntentFlags.Mutable;
                }

                // With an identifier present the flow opens in a custom tab built by the service,
                // otherwise AppAuth's default launch is used; both PendingIntents share the
                // request's hash code but target different activities, so they stay distinct.
                if (!string.IsNullOrEmpty(magIdentifier))
                {
                    var customTabsBrowserDescriptor = authorizationService.CreateCustomTabsIntentBuilder();
                    var customTabIntent = customTabsBrowserDescriptor.Build();

                    authorizationService.PerformAuthorizationRequest(authorizationRequest,
                        PendingIntent.GetActivity(curActivity, authorizationRequest.GetHashCode(), redirectIntent, flags),
                        PendingIntent.GetActivity(curActivity, authorizationRequest.GetHashCode(), onCancelledIntent, flags),
                        customTabIntent);
                }
                else
                {
                    authorizationService.PerformAuthorizationRequest(authorizationRequest,
                        PendingIntent.GetActivity(curActivity, authorizationRequest.GetHashCode(), redirectIntent, flags),
                        PendingIntent.GetActivity(curActivity, authorizationRequest.GetHashCode(), onCancelledIntent, flags));
                }
            }
            catch (Exception ex)
            {
                // Errors are reported only if the AppCenter module is present, and nothing is
                // rethrown.
                Zaldenia.Core.Modules.AppCenter?.TrackError(ex);
            }
        }

        private Android.Net.Uri GetAuthUrl()
        {
            var hostName = MAS.CurrentConfig.Server.Hostname;

            if (!string.IsNullOrWhiteSpace(ZaldeniaMASFoundation.Configuration?.CustomHostname))
            {
                hostName = ZaldeniaMASFoundation.Configuration.CustomHostname;
            }

            var endpoint = string.Format(@"{0}:{1}", hostName,
                MAS.CurrentConfig.Server.Port);
            var uriBuilder = new Android.Net.Uri.Builder();

            uriBuilder.Scheme("https");
            // host:port is passed as already encoded authority text.
            uriBuilder.EncodedAuthority(endpoint);
            uriBuilder.EncodedPath(Com.CA.Mas.Foundation.MASConfiguration.CurrentConfiguration.GetEndpointPath(@"msso.url.authorize"));

            return uriBuilder.Build();
        }
    }
}

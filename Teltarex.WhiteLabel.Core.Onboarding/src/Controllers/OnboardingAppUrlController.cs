using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    /// <summary>
    /// Receives the return from the DigiD app after an app-to-app sign-in: the app is opened with
    /// a link whose "app-app" parameter holds the (Base64) answer, which goes to
    /// OnboardingController.Authorize(response, url). The browser sign-in returns through the
    /// platform's login screen instead (Authorize(code, state, url)).
    /// </summary>
    public class OnboardingAppUrlController : BaseAppUrlController
    {
        public const string App2AppParameter = "app-app";

        private OnboardingController OnboardingController => GetService<OnboardingController>();

        /// <summary>
        /// Async void like the other url controllers, so every failure is tracked here.
        /// </summary>
        public override async void HandleAppUrlEvent(AppUrlEventArgs args)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(args?.Url) || args.Parameters == null || !args.Parameters.ContainsKey(App2AppParameter))
                    return;

                // Only percent escapes are undone: a '+' of the Base64 answer stays a '+'.
                var response = Uri.UnescapeDataString(args.GetParameter(App2AppParameter) ?? string.Empty);

                // An empty or broken answer is reported by Authorize itself (portal error screen).
                await OnboardingController.Authorize(response, args.Url);
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex, new Dictionary<string, string> { { "Action", "App2AppReturn" } });
            }
        }
    }
}

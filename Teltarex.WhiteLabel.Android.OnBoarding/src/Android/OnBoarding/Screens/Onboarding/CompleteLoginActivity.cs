/*
 * Handles the redirect that returns from an external login. The activity reads the "code" and
 * "state" query parameters from the URI that launched it and passes them, with the whole URI, to
 * the onboarding controller's Authorize call on a background thread. It then closes at once and
 * does not wait for that call to finish.
 */
using Android.App;
using Android.OS;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Android.Base.Mvx.Contracts;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using System.Threading.Tasks;


namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Onboarding
{
    [Activity]
    public class CompleteLoginActivity : Activity
    {
        #region Overrides
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // If the intent has no data URI, both values stay null and are passed to Authorize
            // unchanged.
            var code = Intent?.Data?.GetQueryParameter("code");
            var state = Intent?.Data?.GetQueryParameter("state");

            // The Authorize call is started and not awaited. If it fails, the continuation logs
            // the failure and handles the exception, so nothing is rethrown.
            Task.Run(async () =>
            {
                await Mvx.IoCProvider.Resolve<OnboardingController>().Authorize(code, state, Intent?.Data?.ToString()).ContinueWith(t =>
                {
                    if (t.IsFaulted)
                    {
                        AppData.TrackInfo("[Mag] Authorize Android failed");
                        AppData.TrackError(t.Exception);
                    }
                });
            });

            // Finish runs right after the work is queued, so the activity never shows any UI.
            Finish();
        }
        #endregion
    }
}

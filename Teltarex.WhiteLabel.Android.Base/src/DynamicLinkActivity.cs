/*
 * Handles http and https view intents for the configured dynamic-link host and path prefix. On
 * creation it flags the app controller, if one is registered, as opened via another instance, asks
 * Firebase Dynamic Links to resolve the incoming intent, and passes the resolved link URL to the
 * shared URL controller. Exceptions from these steps go to error tracking instead of propagating,
 * and the activity finishes once the work ends, whether it succeeded or failed.
 */
using System;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Gms.Extensions;
using Firebase.DynamicLinks;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;

namespace Teltarex.WhiteLabel.Android.Base
{
    /// <summary>
    /// The dynamic link activity
    /// </summary>
    [Activity(Theme = "@style/AppTheme.BrandedLaunch", ScreenOrientation = ScreenOrientation.Portrait, AllowTaskReparenting = true, Exported = true)]
    [IntentFilter(new[] { Intent.ActionView},
    DataSchemes = new[] { "https", "http" },
    DataHost = "@string/dynamic_link_scheme",
    DataPathPrefix = "@string/dynamic_link_path_prefix",
    Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    public class DynamicLinkActivity : MvxActivity
    {
        /// <summary>
        /// Create the activity
        /// </summary>
        /// <param name="savedInstanceState">The bundle for the state</param>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                // The null-conditional and CanResolve check stop this from failing when the
                // activity starts before the IoC container or app controller exists; in that case
                // the flag is simply not set.
                if (Mvx.IoCProvider?.CanResolve<IAppController>() ?? false)
                {
                    var ac = Mvx.IoCProvider.Resolve<IAppController>();
                    ac.IsOpenedViaOtherInstance = true;
                }

                if (Intent != null)
                {
                    // Dynamic link is thrown
                    if ((await Firebase.DynamicLinks.FirebaseDynamicLinks.Instance.GetDynamicLink(Intent)) is PendingDynamicLinkData deepLink)
                    {
                        string url = deepLink.Link.ToString();

                        // link should be in handled in dynamic link activity, so we will throw a parse on true
                        await AppUrlController.Instance.OnRequestReceived(url, true);
                    }

                }

            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }

            // Finish runs after the awaited calls, so the activity closes only once URL handling
            // has completed or failed.
            Finish();
        }
    }
}

/*
 * Handles view intents whose scheme matches the app scheme resource. When the intent carries a
 * data URI, it flags the app controller, if one is registered, as opened via another instance. It
 * then forwards the URI text to the shared URL controller and reports any exception from that call
 * to error tracking. The activity finishes afterwards, with or without data.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using Teltarex.WhiteLabel.Core.Controllers;
using Xamarin.Mag;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Android.Base
{
    /// <summary>
    /// The activity the receives fail-safe intents
    /// Normally never in use, but per definition its should be included, at least for testing purposes
    /// </summary>
    [Activity(Theme = "@style/AppTheme.BrandedLaunch", ScreenOrientation = ScreenOrientation.Portrait, AllowTaskReparenting = true, Exported = true)]
    [IntentFilter(new[] { Intent.ActionView},
                  DataScheme = "@string/app_scheme",
                  Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    public class ReceiveIntent : MvxActivity
    {
        #region Android API
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // An intent without a data URI skips all handling and only closes the activity.
            if (this.Intent?.Data is global::Android.Net.Uri data)
            {
                if (Mvx.IoCProvider?.CanResolve<IAppController>() ?? false)
                {
                    var ac = Mvx.IoCProvider.Resolve<IAppController>();
                    ac.IsOpenedViaOtherInstance = true;
                }

                try
                {
                    await AppUrlController.Instance.OnRequestReceived(data.ToString(), true);
                }
                catch (Exception ex)
                {
                    AppData.TrackError(ex);
                }
            }

            this.Finish();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // Replacing Intent keeps the property on the latest delivery, but only OnCreate reads
            // it, so nothing in this class handles the new intent again.
            this.Intent = intent;
        }
        #endregion
    }
}

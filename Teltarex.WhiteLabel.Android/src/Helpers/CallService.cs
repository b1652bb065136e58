/*
 * Wraps Android telephony for the shared code behind IAndroidCallService. CanCall checks whether
 * the device reports telephony hardware, and Call starts a phone-call activity on the main thread
 * using the application context.
 */
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.PlatformService;
using Microsoft.Maui.ApplicationModel;

namespace Teltarex.WhiteLabel.Android.Helpers
{
    public class CallService : IAndroidCallService
    {
        public CallService()
        {
        }

        /// <summary>
        /// Returns false, rather than throwing, when the PackageManager is null or the check fails;
        /// failures are reported through AppData.TrackError first.
        /// </summary>
        public bool CanCall()
        {
            try
            {
                PackageManager? packageManager = global::Microsoft.Maui.ApplicationModel.Platform.AppContext.PackageManager;
                return packageManager?.HasSystemFeature(PackageManager.FeatureTelephony) ?? false;
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return false;
            }
        }

        public async Task Call(string number)
        {
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                // The string is parsed as given, with no scheme added here.
                var uri = global::Android.Net.Uri.Parse(number);
                var intent = new Intent(Intent.ActionCall, uri);
                // NewTask is needed because the activity is started from the application context
                // rather than from an Activity; ClearTop clears activities above a matching one in
                // its task.
                const ActivityFlags intentFlags = ActivityFlags.NewTask | ActivityFlags.ClearTop;
                intent.SetFlags(intentFlags);
                global::Microsoft.Maui.ApplicationModel.Platform.AppContext.StartActivity(intent);
            });
        }
    }
}

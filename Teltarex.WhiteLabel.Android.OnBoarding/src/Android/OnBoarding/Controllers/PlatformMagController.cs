/*
 * Supplies platform services for an authorization flow. One method reads a JSON config from the
 * app's assets. The other opens a URL in a Custom Tab, wrapped in an authorization intent whose
 * result is routed to CompleteLoginActivity through a pending intent.
 */
using System.IO;
using Android.App;
using Android.Content;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using AndroidX.Browser.CustomTabs;
using Teltarex.WhiteLabel.Android.OnBoarding.Screens.Onboarding;
using Mag.AuthorizationHelper;
using Microsoft.Maui.ApplicationModel;
using Newtonsoft.Json;
using Android.Net;
using Teltarex.WhiteLabel.Core.BL;
using Application = Android.App.Application;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Controllers
{
    public class PlatformMagController : IPlatformMagController
    {
        public async Task<MagConfig> GetConfig(string filename)
        {
            // The file name is an asset path; the stream and reader are disposed when the method
            // returns.
            using var reader = new StreamReader(Application.Context.Assets.Open(filename));
            var json = await reader.ReadToEndAsync();
            return JsonConvert.DeserializeObject<MagConfig>(json);
        }

        public Task OpenUrl(string url)
        {
            var customTabs = new CustomTabsIntent.Builder().Build();
            var intent = customTabs.Intent;
            intent.SetData(global::Android.Net.Uri.Parse(url));

            var activity = Platform.CurrentActivity;
            var resultIntent = new Intent(activity, typeof(CompleteLoginActivity));
            // The request code comes from the URL's hash, so pending intents for different URLs
            // usually stay distinct. Mutable lets the receiving side fill in the result intent.
            var pending = PendingIntent.GetActivity(activity, url.GetHashCode(), resultIntent, PendingIntentFlags.Mutable);
            var authIntent = HelperKt.CreateAuthorizeIntent(activity, intent, pending);

            activity.StartActivity(authIntent);
            // The task completes at once; the login result arrives later in CompleteLoginActivity,
            // not through this task.
            return Task.CompletedTask;
        }
    }
}

/*
 * Redirect target of the browser authorization: it passes the redirect URI to
 * MASUser.LoginWithAuthorizationCode on a background task and reports success, or the caught
 * exception, through MASUser.OnBrowserBasedAuthenticated.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Zaldenia.MAS.Foundation.Screens
{
    [Activity]
    public class AuthorizeCallbackActivity : Activity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The launching intent goes through the same path as any later intent.
            OnNewIntent(Intent);
        }

        protected override async void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            _ = Task.Run(async () =>
            {
                try
                {
                    await MASUser.LoginWithAuthorizationCode(intent?.Data?.ToString());
                    MASUser.OnBrowserBasedAuthenticated(true, null);
                }
                catch (Exception exception)
                {
                    MASUser.OnBrowserBasedAuthenticated(false, exception);
                }
            });
            // Finish is queued at once without waiting for the login task, which keeps running
            // after the activity closes.
            RunOnUiThread(Finish);
        }
    }
}

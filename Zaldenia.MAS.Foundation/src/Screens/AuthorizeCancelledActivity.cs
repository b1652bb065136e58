/*
 * Target of the cancel PendingIntent: reports a failed browser sign-in with no exception, then
 * closes itself right away.
 */
using Android.App;

namespace Zaldenia.MAS.Foundation.Screens
{
    [Activity]
    public class AuthorizeCancelledActivity : Activity
    {
        protected override void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            MASUser.OnBrowserBasedAuthenticated(false, null);
            RunOnUiThread(Finish);
        }
    }
}

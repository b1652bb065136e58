// Stand-in for the MAG authorization helper Android library (Kotlin AAR binding "Mag.AuthorizationHelper",
// not served here): HelperKt.CreateAuthorizeIntent wraps the custom-tab intent that opens the
// authorization page together with the pending intent that must run when the page redirects back.
using Android.App;
using Android.Content;

namespace Mag.AuthorizationHelper
{
    public static class HelperKt
    {
        /// <summary>Extra naming the request code of the completion pending intent.</summary>
        public const string ExtraCompletionRequestCode = "mag.authorization.completion_request_code";

        /// <summary>
        /// Returns the intent to start: the authorization intent (the browser tab on the URL), carrying
        /// the completion pending intent. The completion is kept so the redirect can deliver it.
        /// </summary>
        public static Intent CreateAuthorizeIntent(Context context, Intent authIntent, PendingIntent completionIntent)
        {
            var intent = new Intent(authIntent);
            if (completionIntent != null)
            {
                intent.PutExtra(ExtraCompletionRequestCode, completionIntent.RequestCode);
                LastCompletionIntent = completionIntent;
            }
            return intent;
        }

        /// <summary>The completion of the last authorization that was started (run it on redirect).</summary>
        public static PendingIntent LastCompletionIntent { get; private set; }
    }
}

namespace Android.Widget
{
    // Stand-in for Android's VideoView (not served here): keeps the video it is given and whether it
    // plays; nothing is decoded or drawn.
    public class VideoView : Android.Views.View
    {
        public VideoView(Android.Content.Context context) : base(context) { }

        /// <summary>The path or URI of the video set last.</summary>
        public string VideoPath { get; private set; }
        public bool IsPlaying { get; private set; }

        public void SetVideoPath(string path) { VideoPath = path; IsPlaying = false; }
        public void SetVideoURI(Android.Net.Uri uri) => SetVideoPath(uri?.ToString());
        public void Start() { if (VideoPath != null) IsPlaying = true; }
        public void Pause() => IsPlaying = false;
        public void StopPlayback() => IsPlaying = false;
    }
}

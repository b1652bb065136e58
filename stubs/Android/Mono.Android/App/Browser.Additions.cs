// Stand-in for Android's browser (the custom tab or browser app an http(s) VIEW intent opens), no browser
// here: the address is loaded with a plain GET (no scripts, no forms), following the server's redirects.
// A redirect to an address the app takes (another scheme, or an http(s) address an app activity's intent
// filter claims) goes back to the app as Android would: for a sign-in (the intent HelperKt.CreateAuthorizeIntent
// made, redirected to the redirect_uri its address named) the completion intent HelperKt kept, with the
// redirect as its data, so CompleteLoginActivity runs; otherwise a VIEW intent, as a link from outside.
// Each load is listed in Visits (the host prints them).
using System.Net.Http;
using Android.Content;
using Android.OS;
using Mag.AuthorizationHelper;

namespace Android.App
{
    public static class DeviceBrowser
    {
        const int MaxRedirects = 10;

        static readonly HttpClient Http = new(new SocketsHttpHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(30) };
        static readonly List<string> _visits = new();

        /// <summary>What the browser loaded, oldest first: "GET address -> status" with the redirect or the page's text.</summary>
        public static IReadOnlyList<string> Visits { get { lock (_visits) return _visits.ToArray(); } }

        internal static bool Takes(Intent intent) => intent.Action == Intent.ActionView && intent.Data?.Scheme is "http" or "https";

        /// <summary>Loads the intent's address in the background and hands a redirect to the app on the main looper.</summary>
        public static void Open(Intent intent)
        {
            var completion = intent.HasExtra(HelperKt.ExtraCompletionRequestCode) ? HelperKt.LastCompletionIntent : null;
            var redirectUri = intent.Data.GetQueryParameter("redirect_uri");
            var main = new Handler(Looper.MainLooper);
            Task.Run(async () =>
            {
                var url = intent.DataString;
                try
                {
                    for (var hop = 0; hop < MaxRedirects; hop++)
                    {
                        using var answer = await Http.GetAsync(url);
                        var location = answer.Headers.Location;
                        if ((int)answer.StatusCode is < 300 or > 399 || location == null)
                        {
                            var page = await answer.Content.ReadAsStringAsync();
                            Visit($"GET {url} -> {(int)answer.StatusCode} {(page.Length > 200 ? page[..200] : page)}");
                            return;
                        }

                        var next = location.IsAbsoluteUri ? location.OriginalString : new System.Uri(new System.Uri(url), location).ToString();
                        Visit($"GET {url} -> {(int)answer.StatusCode} {next}");
                        url = next;
                        var view = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                        if (Takes(view) && !ActivityHost.AppTakes(view))
                            continue;

                        if (completion != null && redirectUri != null && url.StartsWith(redirectUri, StringComparison.Ordinal))
                            main.Post(() => { completion.Intent.SetData(view.Data); completion.Send(); });
                        else
                            main.Post(() => ActivityHost.StartActivity(ActivityHost.Application, view.AddFlags(ActivityFlags.NewTask), -1, null));
                        return;
                    }
                    Visit($"GET {url}: more than {MaxRedirects} redirects");
                }
                catch (Exception e) when (e is HttpRequestException or TaskCanceledException or UriFormatException)
                {
                    Visit($"GET {url} failed: {e.Message}");
                }
            });
        }

        static void Visit(string line) { lock (_visits) _visits.Add(line); }
    }
}

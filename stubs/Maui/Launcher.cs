// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): Launcher.
// Every URI opened is recorded in OpenedUris and reported through Opened, and handed to the Android host stand-in as a VIEW
// intent, as Essentials does on Android: an app activity whose intent filter takes it gets it, an http(s) address its browser.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.Maui.ApplicationModel
{
    public static class Launcher
    {
        private static readonly List<Uri> _openedUris = new List<Uri>();

        /// <summary>
        /// Every URI opened so far, oldest first.
        /// </summary>
        public static IReadOnlyList<Uri> OpenedUris
        {
            get
            {
                lock (_openedUris)
                    return _openedUris.ToArray();
            }
        }

        public static event EventHandler<Uri> Opened;

        /// <summary>
        /// Any absolute URI (http, https, tel, mailto, app schemes...) counts as one some app can open.
        /// </summary>
        public static Task<bool> CanOpenAsync(string uri) => Task.FromResult(TryParse(uri, out _));

        public static Task<bool> TryOpenAsync(string uri)
        {
            if (!TryParse(uri, out var parsed))
                return Task.FromResult(false);

            lock (_openedUris)
                _openedUris.Add(parsed);

            Opened?.Invoke(null, parsed);
            Platform.AppContext?.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(parsed.OriginalString))
                .AddFlags(Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.NewTask));
            return Task.FromResult(true);
        }

        private static bool TryParse(string uri, out Uri parsed)
        {
            parsed = null;
            return !string.IsNullOrWhiteSpace(uri) && Uri.TryCreate(uri.Trim(), UriKind.Absolute, out parsed);
        }
    }
}

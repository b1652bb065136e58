// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): Launcher.
// There is no other app to hand a URI to here, so every URI that would have been opened is recorded in OpenedUris and reported through Opened.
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
            return Task.FromResult(true);
        }

        private static bool TryParse(string uri, out Uri parsed)
        {
            parsed = null;
            return !string.IsNullOrWhiteSpace(uri) && Uri.TryCreate(uri.Trim(), UriKind.Absolute, out parsed);
        }
    }
}

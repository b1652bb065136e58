// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): AppInfo.
// On Android these come from the manifest (versionName / versionCode); here they come from the version of the program that was started.
using System;
using System.Reflection;
using System.Threading;

namespace Microsoft.Maui.ApplicationModel
{
    public static class AppInfo
    {
        private static int _settingsUIRequests;

        private static Version EntryVersion => Assembly.GetEntryAssembly()?.GetName().Version;

        /// <summary>
        /// "major.minor.build" of the started program; "1.0" when it carries no version.
        /// </summary>
        public static string VersionString
        {
            get
            {
                var version = EntryVersion;
                if (version == null)
                    return "1.0";

                return version.Build >= 0 ? $"{version.Major}.{version.Minor}.{version.Build}" : $"{version.Major}.{version.Minor}";
            }
        }

        /// <summary>
        /// The build number (the version's revision); "1" when the program carries none.
        /// </summary>
        public static string BuildString
        {
            get
            {
                var version = EntryVersion;
                return version != null && version.Revision > 0 ? version.Revision.ToString() : "1";
            }
        }

        /// <summary>
        /// How many times the app asked to open its system settings page.
        /// </summary>
        public static int SettingsUIRequests => _settingsUIRequests;

        /// <summary>
        /// Raised when the app asks for its system settings page (Android opens the app's details screen; there is none here).
        /// </summary>
        public static event EventHandler SettingsUIRequested;

        public static void ShowSettingsUI()
        {
            Interlocked.Increment(ref _settingsUIRequests);
            SettingsUIRequested?.Invoke(null, EventArgs.Empty);
        }
    }
}

// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): AppInfo.
// As on Android, version name and version code come from the package manager of the app's context (the Android host stand-in's manifest values).
using System;
using System.Threading;
using Android.Content.PM;

namespace Microsoft.Maui.ApplicationModel
{
    public static class AppInfo
    {
        private static int _settingsUIRequests;

        private static PackageInfo PackageInfo
        {
            get
            {
                var context = Platform.AppContext;
                return context?.PackageManager?.GetPackageInfo(context.PackageName, PackageInfoFlags.None);
            }
        }

        /// <summary>
        /// The app's version name, e.g. "1.0".
        /// </summary>
        public static string VersionString => PackageInfo?.VersionName ?? "1.0";

        /// <summary>
        /// The app's version code, e.g. "1".
        /// </summary>
        public static string BuildString => (PackageInfo?.LongVersionCode ?? 1).ToString();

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

/*
 * Describes the device and app to the authentication endpoint. The constructor reads platform,
 * model, OS version and app version from .NET MAUI device and app info.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace Zaldenia.Core.BL;

public class AuthenticationRequest
{
    public AuthenticationRequest()
    {
        try
        {
            AppId = Guid.NewGuid().ToString();
            Platform = DeviceInfo.Platform.ToString();
            OsVersion = $"{DeviceInfo.Model} {DeviceInfo.Version}";
            AppVersion = AppInfo.VersionString + "." + AppInfo.BuildString;
        }
        catch
        {
            // If any lookup throws, all four fields become "Unknown", including any that were
            // already set.
            AppId = "Unknown";
            Platform = "Unknown";
            OsVersion = "Unknown";
            AppVersion= "Unknown";
        }

        // The debug marker is appended even after the fallback, giving "Unknown[DEBUG]".
        if (Modules.IsDebug)
        {
            AppVersion += "[DEBUG]";
        }
    }

    public string AppId { get; set; }
    public string AppVersion { get; set; }
    public string OsVersion { get; set; }
    public string Platform { get; set; }
}

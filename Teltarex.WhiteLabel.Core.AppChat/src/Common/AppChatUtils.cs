/*
 * Reads device and app details from MAUI's DeviceInfo and AppInfo. If a read throws, it returns
 * "Unknown" instead of passing the exception on.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;


namespace Teltarex.WhiteLabel.Core.Common;

public static class AppChatUtils
{
    public static string GetPlatform()
    {
        try
        {
            return DeviceInfo.Platform.ToString();
        }
        catch
        {
            return "Unknown";
        }
    }

    public static string GetOsVersion()
    {
        try
        {
            return DeviceInfo.VersionString;
        }
        catch
        {
            return "Unknown";
        }
    }

    public static string GetDeviceName()
    {
        try
        {
            return DeviceInfo.Model;
        }
        catch
        {
            return "Unknown";
        }
    }

    public static string GetVersion()
    {
        try
        {
            // Joins version and build with a dot; for example, "2.3" and "45" give "2.3.45".
            return AppInfo.VersionString + "." + AppInfo.BuildString;
        }
        catch
        {
            return "Unknown";
        }
    }
}

// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): DeviceInfo, IDeviceInfo, DevicePlatform.
// The app is an Android app, so the device reported is the Android one of the host stand-in (model and release from Android.OS.Build).
using System;

namespace Microsoft.Maui.Devices
{
    public interface IDeviceInfo
    {
        string Model { get; }

        string VersionString { get; }

        Version Version { get; }

        DevicePlatform Platform { get; }
    }

    public static class DeviceInfo
    {
        /// <summary>
        /// The device this process stands in for; register it in the IoC container wherever the code resolves IDeviceInfo.
        /// </summary>
        public static IDeviceInfo Current { get; } = new DeviceInfoImplementation();

        public static string Model => Current.Model;

        public static string VersionString => Current.VersionString;

        public static Version Version => Current.Version;

        public static DevicePlatform Platform => Current.Platform;
    }

    /// <summary>
    /// Reads the device from Android's Build, as Essentials does on Android (here: the Android host stand-in's Build values).
    /// </summary>
    internal class DeviceInfoImplementation : IDeviceInfo
    {
        public string Model => Android.OS.Build.Model;

        public string VersionString => Android.OS.Build.VERSION.Release;

        public Version Version
        {
            get
            {
                var release = VersionString ?? string.Empty;
                if (!release.Contains('.'))
                    release += ".0";

                return Version.TryParse(release, out var version) ? version : new Version(0, 0);
            }
        }

        public DevicePlatform Platform => DevicePlatform.Android;
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _devicePlatform;

        public static DevicePlatform Android { get; } = new DevicePlatform(nameof(Android));

        public static DevicePlatform iOS { get; } = new DevicePlatform(nameof(iOS));

        public static DevicePlatform Unknown { get; } = new DevicePlatform(nameof(Unknown));

        private DevicePlatform(string devicePlatform)
        {
            if (string.IsNullOrWhiteSpace(devicePlatform))
                throw new ArgumentNullException(nameof(devicePlatform));

            _devicePlatform = devicePlatform;
        }

        public static DevicePlatform Create(string devicePlatform) => new DevicePlatform(devicePlatform);

        public bool Equals(DevicePlatform other) => string.Equals(_devicePlatform, other._devicePlatform, StringComparison.Ordinal);

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _devicePlatform?.GetHashCode() ?? 0;

        public override string ToString() => _devicePlatform ?? string.Empty;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }
}

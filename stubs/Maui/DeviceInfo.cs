// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): DeviceInfo, IDeviceInfo, DevicePlatform.
// The app is an Android app, so the device reported is an Android one (Android 14, API level 34).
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

    internal class DeviceInfoImplementation : IDeviceInfo
    {
        public string Model => "Android device (stand-in)";

        public string VersionString => "14";

        public Version Version => new Version(14, 0);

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

// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): Preferences, IPreferences.
// Preferences.Default keeps its values in preferences.json in the app's shared_prefs folder of the Android host stand-in
// (ActivityHost.DataRoot: per process unless the host sets a lasting folder); new PreferencesImplementation() keeps them in memory only.
using System;
using System.Globalization;
using System.IO;

namespace Microsoft.Maui.Storage
{
    public interface IPreferences
    {
        bool ContainsKey(string key, string sharedName = null);

        void Set<T>(string key, T value, string sharedName = null);

        T Get<T>(string key, T defaultValue, string sharedName = null);
    }

    public static class Preferences
    {
        private static readonly Lazy<IPreferences> _default =
            new Lazy<IPreferences>(() => new PreferencesImplementation(Path.Combine(JsonFileStore.DataFolder, "preferences.json")));

        /// <summary>
        /// The app's preferences; register it in the IoC container wherever the code resolves IPreferences.
        /// </summary>
        public static IPreferences Default => _default.Value;
    }

    /// <summary>
    /// Holds what Android's SharedPreferences can hold: string, bool, int, long, float, double and DateTime (kept as its binary form, as on Android)
    /// and DateTimeOffset. Setting null removes the key. Reading a value kept in a form T can't take throws FormatException.
    /// </summary>
    public class PreferencesImplementation : IPreferences
    {
        private readonly JsonFileStore _store;

        /// <param name="filePath">The JSON file the preferences are kept in; null keeps them in memory only.</param>
        public PreferencesImplementation(string filePath = null)
        {
            _store = new JsonFileStore(filePath);
        }

        public bool ContainsKey(string key, string sharedName = null) => _store.Contains(sharedName, key);

        public void Set<T>(string key, T value, string sharedName = null)
        {
            CheckSupported(typeof(T));
            if (value == null)
            {
                _store.Remove(sharedName, key);
                return;
            }

            _store.Set(sharedName, key, Write(value));
        }

        public T Get<T>(string key, T defaultValue, string sharedName = null)
        {
            CheckSupported(typeof(T));
            if (!_store.TryGet(sharedName, key, out var text) || text == null)
                return defaultValue;

            return (T)Read(typeof(T), text);
        }

        private static void CheckSupported(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(bool) || type == typeof(int) || type == typeof(long) || type == typeof(float) ||
                type == typeof(double) || type == typeof(DateTime) || type == typeof(DateTimeOffset))
                return;

            throw new NotSupportedException($"Value type '{type}' is not supported by Preferences.");
        }

        private static string Write(object value)
        {
            switch (value)
            {
                case DateTime dateTime:
                    return dateTime.ToBinary().ToString(CultureInfo.InvariantCulture);
                case DateTimeOffset dateTimeOffset:
                    return dateTimeOffset.ToString("O", CultureInfo.InvariantCulture);
                case float single:
                    return single.ToString("R", CultureInfo.InvariantCulture);
                case double number:
                    return number.ToString("R", CultureInfo.InvariantCulture);
                case IFormattable formattable:
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        private static object Read(Type type, string text)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return text;
            if (type == typeof(bool))
                return bool.Parse(text);
            if (type == typeof(int))
                return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
            if (type == typeof(long))
                return long.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
            if (type == typeof(float))
                return float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            if (type == typeof(double))
                return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            if (type == typeof(DateTime))
                return DateTime.FromBinary(long.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture));

            return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }
    }
}

// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): the store behind Preferences and SecureStorage.
// Android keeps these in SharedPreferences (SecureStorage encrypted with the Android keystore). Here the values live in memory and, when a file is given,
// in a JSON file that only the current user can read, in the app's shared_prefs folder. The file is not encrypted: there is no keystore on this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Microsoft.Maui.Storage
{
    internal class JsonFileStore
    {
        private readonly object _gate = new object();
        private readonly string _filePath;
        private Dictionary<string, Dictionary<string, string>> _sections;

        /// <param name="filePath">The JSON file the values are kept in; null keeps them in memory only.</param>
        public JsonFileStore(string filePath)
        {
            _filePath = filePath;
        }

        /// <summary>
        /// The app's shared_prefs folder under the Android host stand-in's data folder (ActivityHost.DataRoot: a fresh temp folder
        /// per process unless the host points it at a lasting one), where Android keeps an app's preferences.
        /// </summary>
        public static string DataFolder => Android.App.ActivityHost.DataDirectory("shared_prefs");

        public bool Contains(string section, string key)
        {
            lock (_gate)
                return Section(section, false)?.ContainsKey(key) ?? false;
        }

        public bool TryGet(string section, string key, out string value)
        {
            lock (_gate)
            {
                value = null;
                return Section(section, false)?.TryGetValue(key, out value) ?? false;
            }
        }

        public void Set(string section, string key, string value)
        {
            lock (_gate)
            {
                Section(section, true)[key] = value;
                Save();
            }
        }

        public bool Remove(string section, string key)
        {
            lock (_gate)
            {
                var removed = Section(section, false)?.Remove(key) ?? false;
                if (removed)
                    Save();

                return removed;
            }
        }

        public void Clear(string section)
        {
            lock (_gate)
            {
                Load();
                if (_sections.Remove(section ?? string.Empty))
                    Save();
            }
        }

        private Dictionary<string, string> Section(string section, bool create)
        {
            Load();
            section ??= string.Empty;
            if (!_sections.TryGetValue(section, out var values) && create)
            {
                values = new Dictionary<string, string>(StringComparer.Ordinal);
                _sections[section] = values;
            }

            return values;
        }

        private void Load()
        {
            if (_sections != null)
                return;

            _sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.Ordinal);
            if (_filePath == null || !File.Exists(_filePath))
                return;

            // A file that can't be read starts an empty store, as Android does with a damaged preferences file.
            try
            {
                var loaded = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(_filePath));
                if (loaded == null)
                    return;

                foreach (var pair in loaded)
                    _sections[pair.Key] = new Dictionary<string, string>(pair.Value ?? new Dictionary<string, string>(), StringComparer.Ordinal);
            }
            catch (Exception ex) when (ex is JsonException || ex is IOException || ex is UnauthorizedAccessException)
            {
                System.Diagnostics.Debug.WriteLine($"[{nameof(JsonFileStore)}] {_filePath} unreadable, starting empty: {ex.Message}");
            }
        }

        private void Save()
        {
            if (_filePath == null)
                return;

            var folder = Path.GetDirectoryName(_filePath);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);

            // Written beside and moved over, so a crash mid-write never leaves half a file.
            var temp = _filePath + ".tmp";
            var options = new FileStreamOptions { Mode = FileMode.Create, Access = FileAccess.Write };
            if (!OperatingSystem.IsWindows())
                options.UnixCreateMode = UnixFileMode.UserRead | UnixFileMode.UserWrite;

            using (var stream = new FileStream(temp, options))
                JsonSerializer.Serialize(stream, _sections, new JsonSerializerOptions { WriteIndented = true });

            File.Move(temp, _filePath, true);
        }
    }
}

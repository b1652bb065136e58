// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): SecureStorage, ISecureStorage.
// SecureStorage.Default keeps its values in securestorage.json in the app's shared_prefs folder of the Android host stand-in (ActivityHost.DataRoot),
// readable by the current user only but not encrypted: there is no Android keystore here. new SecureStorageImplementation() keeps them in memory only.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Microsoft.Maui.Storage
{
    public interface ISecureStorage
    {
        Task<string> GetAsync(string key);

        Task SetAsync(string key, string value);

        bool Remove(string key);

        void RemoveAll();
    }

    public static class SecureStorage
    {
        private static readonly Lazy<ISecureStorage> _default =
            new Lazy<ISecureStorage>(() => new SecureStorageImplementation(Path.Combine(JsonFileStore.DataFolder, "securestorage.json")));

        public static ISecureStorage Default => _default.Value;

        public static Task<string> GetAsync(string key) => Default.GetAsync(key);

        public static Task SetAsync(string key, string value) => Default.SetAsync(key, value);

        public static bool Remove(string key) => Default.Remove(key);

        public static void RemoveAll() => Default.RemoveAll();
    }

    public class SecureStorageImplementation : ISecureStorage
    {
        private readonly JsonFileStore _store;

        /// <param name="filePath">The JSON file the values are kept in; null keeps them in memory only.</param>
        public SecureStorageImplementation(string filePath = null)
        {
            _store = new JsonFileStore(filePath);
        }

        public Task<string> GetAsync(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentNullException(nameof(key));

            return Task.FromResult(_store.TryGet(null, key, out var value) ? value : null);
        }

        public Task SetAsync(string key, string value)
        {
            if (string.IsNullOrWhiteSpace(key))
                throw new ArgumentNullException(nameof(key));
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            _store.Set(null, key, value);
            return Task.CompletedTask;
        }

        public bool Remove(string key) => _store.Remove(null, key);

        public void RemoveAll() => _store.Clear(null);
    }
}

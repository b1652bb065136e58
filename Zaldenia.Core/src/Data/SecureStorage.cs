/*
 * Keeps string secrets and JSON-serialized objects in one AES-GCM encrypted file, with the 256-bit
 * key in a separate file next to it. Every read and write takes one process-wide semaphore and
 * loads and decrypts the whole file. A write then re-encrypts the changed dictionary under a fresh
 * nonce and replaces the file through a temporary copy. The first write creates the key file.
 * Loading the module performs one trial read, so a store that cannot be decrypted with the present
 * key fails the load.
 */
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Zaldenia.Core.DL;
using Zaldenia.Core.Module;

namespace Zaldenia.Core.DAL
{
    /// <summary>
    /// Module for secrets (vault passwords, the stored user): key/value pairs kept encrypted
    /// (AES-GCM) in a file of the data folder; the key file beside it is readable by the user only.
    /// Objects are stored as JSON under their type name (plus an optional key).
    /// </summary>
    public class SecureStorage : BaseModule
    {
        private const string StoreFileName = "securestorage.dat";
        private const string KeyFileName = "securestorage.key";

        /// <summary>
        /// A semaphore instead of a lock, since callers await it; with one slot it serializes all
        /// reads and writes made in this process.
        /// </summary>
        private static readonly SemaphoreSlim Sync = new(1, 1);

        /// <summary>
        /// The folder the store lives in; <see cref="DataFolder.Path"/> unless set.
        /// </summary>
        public static string Folder { get; set; }

        /// <summary>
        /// Folder is read on each access, so setting it redirects every later read and write.
        /// </summary>
        private static string StorePath => Path.Combine(Folder ?? DataFolder.Path, StoreFileName);

        private static string KeyPath => Path.Combine(Folder ?? DataFolder.Path, KeyFileName);

        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            if (!await base.TryLoad(coreAssembly).ConfigureAwait(false))
                return false;

            // Reading once proves the key and the store belong together.
            try
            {
                // A missing store file passes as empty; an existing store with a missing or wrong
                // key throws, and the module reports failure.
                await Read(s => 0).ConfigureAwait(false);
                return true;
            }
            catch (Exception ex)
            {
                Debug($"[SecureStorage] {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// An empty or null key makes Check throw inside the lambda, so the exception comes back
        /// through the returned task and the semaphore is still released.
        /// </summary>
        public static Task<bool> HasKey(string key) => Read(store => store.ContainsKey(Check(key)));

        public static Task<string> Get(string key) => Read(store => store.TryGetValue(Check(key), out var value) ? value : null);

        public static Task Save(string key, string value) => Write(store =>
        {
            if (value == null)
                store.Remove(Check(key));
            else
                store[Check(key)] = value;
        });

        public static Task Delete(string key) => Write(store => store.Remove(Check(key)));

        /// <summary>
        /// Stores <paramref name="item"/> as JSON under its type name, plus <paramref name="key"/>
        /// when given.
        /// </summary>
        public static Task Save<T>(T item, string key = null)
        {
            if (item == null)
                return Delete<T>(key);

            return Save(ObjectKey<T>(key), JsonConvert.SerializeObject(item));
        }

        public static async Task<T> Get<T>(string key = null)
        {
            var json = await Get(ObjectKey<T>(key)).ConfigureAwait(false);
            return json == null ? default : JsonConvert.DeserializeObject<T>(json);
        }

        public static Task Delete<T>(string key = null) => Delete(ObjectKey<T>(key));

        /// <summary>
        /// Removes every stored value.
        /// </summary>
        public static Task DeleteAll() => Write(store => store.Clear());

        /// <summary>
        /// For a class Foo in namespace A.B and key "pin" the entry key is "A.B.Foo.pin"; without a
        /// key it is "A.B.Foo".
        /// </summary>
        private static string ObjectKey<T>(string key) =>
            string.IsNullOrEmpty(key) ? typeof(T).FullName : $"{typeof(T).FullName}.{key}";

        private static string Check(string key) =>
            string.IsNullOrEmpty(key) ? throw new ArgumentException("A key is needed", nameof(key)) : key;

        #region Store

        private static async Task<TResult> Read<TResult>(Func<Dictionary<string, string>, TResult> read)
        {
            await Sync.WaitAsync().ConfigureAwait(false);
            try
            {
                // The dictionary is rebuilt from the file on every call; nothing is kept in memory
                // between calls.
                return read(Load());
            }
            finally
            {
                Sync.Release();
            }
        }

        private static async Task Write(Action<Dictionary<string, string>> change)
        {
            await Sync.WaitAsync().ConfigureAwait(false);
            try
            {
                var store = Load();
                change(store);
                Store(store);
            }
            finally
            {
                Sync.Release();
            }
        }

        private static Dictionary<string, string> Load()
        {
            if (!File.Exists(StorePath))
                return new Dictionary<string, string>();

            var data = File.ReadAllBytes(StorePath);
            // Throwing here, rather than returning an empty store, also stops Write from replacing
            // the existing file with one encrypted under a newly created key.
            var key = GetKey(create: false) ?? throw new CryptographicException("[SecureStorage] - The key of the store is missing");

            // nonce (12) | tag (16) | cipher text
            var nonce = data.AsSpan(0, 12);
            var tag = data.AsSpan(12, 16);
            var cipher = data.AsSpan(28);
            var plain = new byte[cipher.Length];
            // Decrypt checks the 16-byte tag and throws when the file was altered or the key does
            // not belong to it.
            using (var aes = new AesGcm(key, 16))
                aes.Decrypt(nonce, cipher, tag, plain);

            return JsonConvert.DeserializeObject<Dictionary<string, string>>(Encoding.UTF8.GetString(plain)) ?? new Dictionary<string, string>();
        }

        private static void Store(Dictionary<string, string> store)
        {
            var key = GetKey(create: true);
            var plain = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(store));
            var data = new byte[28 + plain.Length];
            var nonce = data.AsSpan(0, 12);
            // A fresh random nonce for each write, because GCM must never reuse a nonce under the
            // same key.
            RandomNumberGenerator.Fill(nonce);
            using (var aes = new AesGcm(key, 16))
                aes.Encrypt(nonce, plain, data.AsSpan(28), data.AsSpan(12, 16));

            var temp = StorePath + ".tmp";
            File.WriteAllBytes(temp, data);
            // Writing to a temporary file and then moving it over the store means an interrupted
            // write leaves the previous store in place rather than a partial one.
            File.Move(temp, StorePath, true);
        }

        private static byte[] GetKey(bool create)
        {
            if (File.Exists(KeyPath))
                return File.ReadAllBytes(KeyPath);

            if (!create)
                return null;

            var key = RandomNumberGenerator.GetBytes(32);
            File.WriteAllBytes(KeyPath, key);
            // File.SetUnixFileMode is not supported on Windows, so the owner-only mode is set on
            // other systems only.
            if (!OperatingSystem.IsWindows())
                File.SetUnixFileMode(KeyPath, UnixFileMode.UserRead | UnixFileMode.UserWrite);
            return key;
        }

        #endregion
    }
}

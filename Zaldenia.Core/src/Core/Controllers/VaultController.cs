/*
 * Stores named objects in a key-value secure store as password-encrypted JSON, and keeps a JSON
 * list of the stored names under a separate key. SaveVault serializes the object and Encrypt
 * derives a fresh key from the password and a random salt. The salt, IV and ciphertext are stored
 * together as one Base64 string, which GetVault reverses through Decrypt. SaveVault, DeleteVault
 * and DeleteAllVaults each hold one semaphore around their storage writes and the
 * read-modify-write of the name list.
 */
using System.Security.Cryptography;
using System.Text;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Zaldenia.Core.BL.Helpers;

namespace Zaldenia.Core.BL.Helpers
{
    /// <summary>
    /// Something kept in a vault: serialized to JSON, encrypted with the vault's password.
    /// </summary>
    public interface IVault
    {
    }

    /// <summary>
    /// Base of the vault types; remembers when it was stored.
    /// </summary>
    public abstract class BaseVault : IVault
    {
        /// <summary>
        /// SaveVault sets this to local time just before serializing, so the stamp is stored inside
        /// the encrypted JSON.
        /// </summary>
        public DateTime? SavedAt { get; set; }
    }
}

namespace Zaldenia.Core.Controllers
{
    /// <summary>
    /// Keeps vaults in the platform's secure storage, each encrypted with its own password
    /// (AES-256, key derived from the password with PBKDF2 and a random salt per save). A wrong
    /// password reads as no vault.
    /// </summary>
    public class VaultController
    {
        /// <summary>
        /// Each entry's key is this prefix plus the vault name; the name list under IndexKey is how
        /// DeleteAllVaults finds them.
        /// </summary>
        private const string Prefix = "zaldenia_vault_";
        private const string IndexKey = "zaldenia_vaults";
        /// <summary>
        /// Encrypt and Decrypt both use this PBKDF2 round count. A different value derives a
        /// different key, so a vault saved under the old value then reads as default.
        /// </summary>
        private const int Iterations = 100_000;

        private static readonly Lazy<VaultController> _instance = new(() => new VaultController());
        /// <summary>
        /// Lets one caller at a time read and rewrite the name list, so two concurrent saves or
        /// deletes cannot overwrite each other's change.
        /// </summary>
        private readonly SemaphoreSlim _lock = new(1, 1);

        public static VaultController Instance => _instance.Value;

        /// <summary>The storage used; the platform's secure storage unless replaced (tests).</summary>
        public ISecureStorage Storage { get; set; } = SecureStorage.Default;

        /// <summary>
        /// Checks only that an entry exists; it needs no password and decrypts nothing.
        /// </summary>
        public async Task<bool> IsVaultSet(string name)
        {
            return !string.IsNullOrEmpty(await Storage.GetAsync(Prefix + name).ConfigureAwait(false));
        }

        public async Task<T> GetVault<T>(string name, string password) where T : IVault
        {
            var stored = await Storage.GetAsync(Prefix + name).ConfigureAwait(false);
            if (string.IsNullOrEmpty(stored))
                return default;

            try
            {
                var json = Decrypt(stored, password);
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception e) when (e is CryptographicException or FormatException or JsonException)
            {
                // A wrong password fails the padding check or yields text the JSON reader rejects.
                // Those failures and bad Base64 all end here as default, the same as a missing
                // vault.
                return default;
            }
        }

        public async Task SaveVault(IVault vault, string name, string password)
        {
            if (vault is BaseVault baseVault)
                baseVault.SavedAt = DateTime.Now;

            var json = JsonConvert.SerializeObject(vault);
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                await Storage.SetAsync(Prefix + name, Encrypt(json, password)).ConfigureAwait(false);
                var names = await GetNames().ConfigureAwait(false);
                // HashSet.Add returns false for a name already listed, so saving an existing vault
                // again leaves the index untouched.
                if (names.Add(name))
                    await Storage.SetAsync(IndexKey, JsonConvert.SerializeObject(names)).ConfigureAwait(false);
            }
            finally
            {
                _lock.Release();
            }
        }

        public async Task DeleteVault(string name)
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                Storage.Remove(Prefix + name);
                var names = await GetNames().ConfigureAwait(false);
                if (names.Remove(name))
                    await Storage.SetAsync(IndexKey, JsonConvert.SerializeObject(names)).ConfigureAwait(false);
            }
            finally
            {
                _lock.Release();
            }
        }

        public async Task DeleteAllVaults()
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                foreach (var name in await GetNames().ConfigureAwait(false))
                    Storage.Remove(Prefix + name);
                Storage.Remove(IndexKey);
            }
            finally
            {
                _lock.Release();
            }
        }

        private async Task<HashSet<string>> GetNames()
        {
            // An absent or empty index, or the JSON literal null, gives an empty set.
            var index = await Storage.GetAsync(IndexKey).ConfigureAwait(false);
            return string.IsNullOrEmpty(index)
                ? new HashSet<string>()
                : JsonConvert.DeserializeObject<HashSet<string>>(index) ?? new HashSet<string>();
        }

        private static string Encrypt(string plain, string password)
        {
            // Salt and IV are new on every save, so saving the same JSON twice stores different
            // strings.
            var salt = RandomNumberGenerator.GetBytes(16);
            using var aes = Aes.Create();
            aes.Key = Rfc2898DeriveBytes.Pbkdf2(password ?? string.Empty, salt, Iterations, HashAlgorithmName.SHA256, 32);
            aes.GenerateIV();
            var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plain), aes.IV);
            // Layout is salt in bytes 0–15, IV in 16–31, ciphertext from 32. For example, 20 bytes
            // of UTF-8 JSON pad to 32 cipher bytes, giving 64 bytes or 88 Base64 characters.
            return Convert.ToBase64String(salt.Concat(aes.IV).Concat(cipher).ToArray());
        }

        private static string Decrypt(string stored, string password)
        {
            var bytes = Convert.FromBase64String(stored);
            // Requires the 32 header bytes plus at least one ciphertext byte; GetVault catches the
            // FormatException thrown for shorter input.
            if (bytes.Length < 33)
                throw new FormatException("Vault data too short");
            var salt = bytes[..16];
            var iv = bytes[16..32];
            using var aes = Aes.Create();
            aes.Key = Rfc2898DeriveBytes.Pbkdf2(password ?? string.Empty, salt, Iterations, HashAlgorithmName.SHA256, 32);
            return Encoding.UTF8.GetString(aes.DecryptCbc(bytes[32..], iv));
        }
    }
}

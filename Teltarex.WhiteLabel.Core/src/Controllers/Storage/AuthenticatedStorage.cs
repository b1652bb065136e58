/*
 * Holds key-value pairs behind a password: until initialization, reads and writes go to an
 * in-memory dictionary, and afterwards they go through the base storage once a lock check passes.
 * Unlock either reads an existing vault under the old password and saves it under the new one, or
 * saves the buffered pairs as the first vault and empties the buffer. It then marks the storage
 * initialized. Lock clears the password so later guarded calls throw.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers.Vaults;
using Zaldenia.Core.Controllers;

namespace Teltarex.WhiteLabel.Core.Controllers.Storage
{
    public class AuthenticatedStorage : BaseStorage
    {
        private readonly KeyValueStorageVault _KeyValueStorageVault = new KeyValueStorageVault();

        /// <summary>
        /// A null, empty or whitespace-only password all count as locked.
        /// </summary>
        public bool IsLocked => string.IsNullOrWhiteSpace(VaultPassword);

        protected override string VaultName => nameof(AuthenticatedStorage);

        public override Task Initialize()
        {
            // Without a password the flag stays false, so operations keep using the in-memory
            // dictionary.
            if (IsInitialized || IsLocked)
            {
                return Task.CompletedTask;
            }
            IsInitialized = true;
            return Task.CompletedTask;
        }

        public async Task Unlock(string newPassword, string oldPassword = null)
        {
            await VaultSemaphore.WaitAsync();

            try
            {
                if (await VaultController.Instance.IsVaultSet(VaultName))
                {
                    // The old password must be set to read the existing vault, and the new one is
                    // set before saving so the vault is stored under it.
                    VaultPassword = oldPassword;
                    var vault = await GetVault();
                    VaultPassword = newPassword;

                    await SaveVault(vault);
                }
                else
                {
                    VaultPassword = newPassword;

                    // Pairs written before the first unlock become the initial vault, and the
                    // buffer is emptied because later calls go to the base storage.
                    await SaveVault(_KeyValueStorageVault);
                    _KeyValueStorageVault.Clear();
                }

                await Initialize();
            }
            finally
            {
                // Released in finally so a failed read or save does not leave the semaphore held.
                VaultSemaphore.Release();
            }
        }

        /// <summary>
        /// Only the password is cleared and IsInitialized stays true, so later get, put, contains
        /// and delete calls reach CheckLock and throw.
        /// </summary>
        public Task Lock()
        {
            VaultPassword = null;
            return Task.CompletedTask;
        }

        private void CheckLock()
        {
            if (IsLocked)
            {
                throw new Exception("Authenticated storage is locked");
            }
        }

        protected override async Task<bool> DoContains(string key)
        {
            if (!IsInitialized)
            {
                return _KeyValueStorageVault.ContainsKey(key);
            }

            CheckLock();
            return await base.DoContains(key);
        }

        protected override async Task DoDelete(string key)
        {
            if (!IsInitialized)
            {
                _KeyValueStorageVault.Remove(key);
                return;
            }

            CheckLock();
            await base.DoDelete(key);
        }

        protected override async Task DoDeleteAll()
        {
            if (!IsInitialized)
            {
                _KeyValueStorageVault.Clear();
                return;
            }

            await base.DoDeleteAll();
        }

        protected override async Task<string> DoGet(string key)
        {
            if (!IsInitialized)
            {
                return _KeyValueStorageVault.TryGetValue(key, out var value) ? value : null;
            }

            CheckLock();
            return await base.DoGet(key);
        }

        protected override async Task DoPut(string key, string value)
        {
            if (!IsInitialized)
            {
                if (_KeyValueStorageVault.ContainsKey(key))
                {
                    _KeyValueStorageVault[key] = value;
                }
                else
                {
                    _KeyValueStorageVault.TryAdd(key, value);
                }

                return;
            }

            CheckLock();
            await base.DoPut(key, value);
        }

        public override Task Reset()
        {
            return Task.CompletedTask;
        }
    }
}

/*
 * Stores string key-value pairs in one vault that is named by VaultName and opened with
 * VaultPassword through VaultController.Instance. Every operation loads the whole vault, reads or
 * changes it, and writes the whole vault back on changes. Each of these steps runs under a
 * single-slot semaphore, so concurrent calls on one instance cannot mix one call's load with
 * another's save.
 */
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers.Vaults;
using Zaldenia.Core.Controllers;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.Controllers.Storage;

public abstract class BaseStorage : KeyValueStorage
{
    /// <summary>
    /// Allows one holder at a time, so each read-modify-save cycle finishes before the next starts.
    /// Subclasses reach it through VaultSemaphore.
    /// </summary>
    private readonly SemaphoreSlim vaultSemaphore = new SemaphoreSlim(1, 1);

    protected abstract string VaultName { get; }

    protected string VaultPassword { get; set; }

    public abstract Task Initialize();

    protected override async Task<bool> DoContains(string key)
    {
        await VaultSemaphore.WaitAsync();

        try
        {
            var vault = await GetVault();
            return vault.ContainsKey(key);
        }
        finally
        {
            VaultSemaphore.Release();
        }
    }

    protected override async Task DoDelete(string key)
    {
        await vaultSemaphore.WaitAsync();

        try
        {
            var vault = await GetVault();
            vault.Remove(key);
            await SaveVault(vault);
        }
        finally
        {
            vaultSemaphore.Release();
        }
    }

    protected override async Task DoDeleteAll()
    {
        await vaultSemaphore.WaitAsync();

        try
        {
            var vault = await GetVault();
            vault.Clear();
            await SaveVault(vault);
        }
        finally
        {
            vaultSemaphore.Release();
        }
    }

    protected override async Task<string> DoGet(string key)
    {
        await vaultSemaphore.WaitAsync();

        try
        {
            var vault = await GetVault();
            // A missing key yields null rather than an exception.
            return vault.TryGetValue(key, out var value) ? value : null;
        }
        finally
        {
            vaultSemaphore.Release();
        }
    }

    protected override async Task DoPut(string key, string value)
    {
        await vaultSemaphore.WaitAsync();

        try
        {
            var vault = await GetVault();
            // An existing key is overwritten and a new key is added.
            if (vault.ContainsKey(key))
            {
                vault[key] = value;
            }
            else
            {
                vault.TryAdd(key, value);
            }

            // The full vault is rewritten even when a single entry changes.
            await SaveVault(vault);
        }
        finally
        {
            vaultSemaphore.Release();
        }
    }

    protected async Task<KeyValueStorageVault> GetVault()
    {
        var vault = await VaultController.Instance.GetVault<KeyValueStorageVault>(VaultName, VaultPassword);
        // A null result from the controller becomes an empty vault, so reads report no keys and
        // the next save writes a fresh one.
        return vault ?? new KeyValueStorageVault();
    }

    protected async Task SaveVault(KeyValueStorageVault vault)
    {
        await VaultController.Instance.SaveVault(vault, VaultName, VaultPassword);
    }

    /// <summary>
    /// Does nothing by default; subclasses may override it.
    /// </summary>
    public virtual Task Reset()
    {
        return Task.CompletedTask;
    }

    protected SemaphoreSlim VaultSemaphore => vaultSemaphore;

    /// <summary>
    /// Only this class and subclasses can set this flag.
    /// </summary>
    public bool IsInitialized { get; protected set; }
}

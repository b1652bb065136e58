/*
 * Keeps string values in a process-local dictionary as a KeyValueStorage implementation. Every Do*
 * hook waits on one single-slot semaphore before touching the dictionary and releases it in a
 * finally block, so operations run one at a time and a throwing call does not leave the lock held.
 * Contents last only as long as the instance.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.Controllers.Storage;

public class MemoryStorage : KeyValueStorage
{
    private Dictionary<string, string> _storage = new();

    /// <summary>
    /// With a count of 1 and a maximum of 1 this acts as an async mutex, and awaiting it keeps
    /// waiting callers from blocking their threads.
    /// </summary>
    private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

    protected override async Task<bool> DoContains(string key)
    {
        await _semaphore.WaitAsync();

        try
        {
            return _storage.ContainsKey(key);
        }
        finally
        {
            _semaphore.Release();
        }
    }

    protected override async Task DoDelete(string key)
    {
        await _semaphore.WaitAsync();

        try
        {
            _storage.Remove(key);
        }
        finally
        {
            _semaphore.Release();
        }
    }

    protected override async Task DoDeleteAll()
    {
        await _semaphore.WaitAsync();

        try
        {
            _storage.Clear();
        }
        finally
        {
            _semaphore.Release();
        }
    }

    protected override async Task<string> DoGet(string key)
    {
        await _semaphore.WaitAsync();

        try
        {
            // A missing key yields null rather than throwing.
            return _storage.TryGetValue(key, out var value) ? value : null;
        }
        finally
        {
            _semaphore.Release();
        }
    }

    protected override async Task DoPut(string key, string value)
    {
        await _semaphore.WaitAsync();

        try
        {
            // Overwrites an existing key or else adds it, so a repeated put replaces the value
            // instead of failing.
            if (_storage.ContainsKey(key))
            {
                _storage[key] = value;
            }
            else
            {
                _storage.TryAdd(key, value);
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }
}

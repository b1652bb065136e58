/*
 * Serves lists of stored rows from memory per type and passes every write to the database
 * underneath. A read fills its type's entry together with the database's version stamp for that
 * type, and a later read reuses the entry only while that stamp is unchanged. Saves and deletes
 * drop the entries of every type they touch. All cache access runs under one lock, which is also
 * held across the database calls of writes.
 */
using System.Collections;
using Zaldenia.Core.DL.Contracts;

namespace Zaldenia.Core.DAL
{
    /// <summary>
    /// Keeps the rows of each type in memory after the first read. Writes go through to the
    /// database and drop the cached list of that type; writes made on the database directly are
    /// noticed through <see cref="SQLiteDatabase.GetVersion"/>. The lists handed out are copies;
    /// the rows in them are the cached instances.
    /// </summary>
    public class MemoryDataCache : IDataCache
    {
        private readonly Func<IDatabase> _database;
        private readonly object _sync = new();
        private readonly Dictionary<Type, CachedList> _cache = new();

        /// <summary>
        /// The factory is called anew on every operation, so a replaced database is picked up on
        /// the next call.
        /// </summary>
        public MemoryDataCache(Func<IDatabase> database)
        {
            _database = database ?? throw new ArgumentNullException(nameof(database));
        }

        public MemoryDataCache(IDatabase database) : this(() => database)
        {
        }

        private IDatabase Database => _database() ?? throw new InvalidOperationException("[DataCache] - No database");

        public List<T> GetItems<T>() where T : new()
        {
            var database = Database;
            var type = typeof(T);

            lock (_sync)
            {
                // Databases other than SQLiteDatabase report no version, so their entries carry 0
                // and stay valid until a write through this cache removes them.
                var version = (database as SQLiteDatabase)?.GetVersion(type) ?? 0;
                // A hit returns a new list each time, so callers can add or remove entries without
                // touching the cached one.
                if (_cache.TryGetValue(type, out var cached) && cached.Version == version)
                    return cached.Items.Cast<T>().ToList();

                IList items = database is SQLiteDatabase sqlite ? sqlite.GetItems(type) : database.GetItems<T>();
                _cache[type] = new CachedList(version, items.Cast<object>().ToList());
                return items.Cast<T>().ToList();
            }
        }

        public void SaveItem<T>(T item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));

            lock (_sync)
            {
                Database.SaveItem(item);
                Forget(typeof(T), item.GetType());
            }
        }

        public void SaveItems<T>(IEnumerable<T> items, bool replaceAll = false)
        {
            // Null entries are dropped and a null sequence becomes an empty one; with replaceAll
            // an empty list still clears the table of a concrete T, e.g. SaveItems<Foo>(empty,
            // true) leaves Foo's table empty.
            var list = items?.Where(i => i != null).ToList() ?? new List<T>();
            // Interfaces and abstract types are left out because they have no table of their own
            // to clear.
            var types = list.Select(i => i.GetType()).Append(typeof(T)).Where(t => !t.IsInterface && !t.IsAbstract).Distinct().ToArray();
            var database = Database;

            lock (_sync)
            {
                database.StartTransaction();
                try
                {
                    if (replaceAll)
                    {
                        foreach (var type in types)
                            ClearTable(database, type);
                    }

                    database.SaveItems(list);
                }
                catch
                {
                    database.RollbackTransaction();
                    // The whole cache is dropped after the rollback, so every later read goes back
                    // to the database.
                    ClearCache();
                    throw;
                }
                database.EndTransaction();
                // typeof(T) is forgotten even when it is an interface, since a list may be cached
                // under the type a caller read with.
                Forget(types.Append(typeof(T)).ToArray());
            }
        }

        public void DeleteItem<T>(T item)
        {
            if (item == null)
                return;

            lock (_sync)
            {
                Database.DeleteItem(item);
                Forget(typeof(T), item.GetType());
            }
        }

        public void DeleteItems<T>(IEnumerable<T> items)
        {
            var list = items?.Where(i => i != null).ToList();
            if (list == null || list.Count == 0)
                return;

            lock (_sync)
            {
                Database.DeleteItems(list);
                Forget(list.Select(i => i.GetType()).Append(typeof(T)).Distinct().ToArray());
            }
        }

        public void ClearCache()
        {
            lock (_sync)
                _cache.Clear();
        }

        /// <summary>
        /// Expects the caller to hold _sync; each caller here does.
        /// </summary>
        private void Forget(params Type[] types)
        {
            foreach (var type in types)
                _cache.Remove(type);
        }

        private static void ClearTable(IDatabase database, Type type)
        {
            if (database is SQLiteDatabase sqlite)
                sqlite.ClearTable(type);
            else
                typeof(IDatabase).GetMethod(nameof(IDatabase.ClearTable)).MakeGenericMethod(type).Invoke(database, null);
        }

        private sealed record CachedList(long Version, List<object> Items);
    }
}

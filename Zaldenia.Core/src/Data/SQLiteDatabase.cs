/*
 * Keeps every object as one JSON row in an SQLite table for its runtime type and reads rows back
 * by deserialising them into that type. Public members take the lock and then call the private
 * Save, Delete, EnsureTable and Touch helpers, which expect the lock to be held. Tables are
 * created when a type is first used and remembered, so a type costs one CREATE per connection
 * until a rollback or RecreateTable makes it forget. Each write bumps a counter for its type and
 * each rollback bumps a shared one; GetVersion adds the two so a cache can compare numbers. Batch
 * writes run inside the nestable transaction counter.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SQLite;
using Zaldenia.Core.DL;
using Zaldenia.Core.DL.Contracts;

namespace Zaldenia.Core.DAL
{
    /// <summary>
    /// The local database on SQLite (sqlite-net). Every stored type gets its own table holding the
    /// row as JSON next to its identity, so any entity shape the CMS sends can be stored:
    /// <c>RowId INTEGER PRIMARY KEY AUTOINCREMENT, Key TEXT, Json TEXT</c>.
    /// The identity is the property marked [PrimaryKey] (an [AutoIncrement] one that is 0 gets the
    /// next number) or else a property named "Id"; rows without one are only ever inserted.
    /// All statements take their values as parameters; one lock serialises the connection.
    /// </summary>
    public class SQLiteDatabase : IDatabase, IDisposable
    {
        public const string DefaultFileName = "zaldenia.db3";

        private readonly object _sync = new();
        private readonly SQLiteConnection _connection;
        /// <summary>
        /// Types whose table and index were made on this connection. It is cleared on rollback
        /// because a CREATE inside a rolled back transaction is undone.
        /// </summary>
        private readonly HashSet<Type> _createdTables = new();
        private readonly Dictionary<Type, long> _versions = new();
        /// <summary>
        /// Nesting depth of StartTransaction; only the step from 0 to 1 begins a transaction and
        /// only the step from 1 to 0 commits it.
        /// </summary>
        private int _transactionDepth;
        /// <summary>
        /// Raised only by rollbacks; it is added to the version of every type, so one bump makes
        /// all cached copies stale.
        /// </summary>
        private long _globalVersion;

        /// <summary>
        /// Null properties are written out, and RoundtripKind keeps a DateTime's Kind (UTC or
        /// local) through the JSON.
        /// </summary>
        internal static readonly JsonSerializerSettings JsonSettings = new()
        {
            ContractResolver = new WritablePropertiesResolver(),
            NullValueHandling = NullValueHandling.Include,
            DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind,
        };

        /// <summary>
        /// Opens (or creates) <see cref="DefaultFileName"/> in <see cref="DataFolder.Path"/>.
        /// </summary>
        public SQLiteDatabase() : this(System.IO.Path.Combine(DataFolder.Path, DefaultFileName))
        {
        }

        public SQLiteDatabase(string databasePath)
        {
            DatabasePath = databasePath;
            // The full path is taken first so that a bare file name resolves to the current
            // directory; a root path has no parent folder to create.
            var folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(databasePath));
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);

            _connection = new SQLiteConnection(databasePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
        }

        public string DatabasePath { get; }

        /// <summary>
        /// Grows on every write to a table of <paramref name="type"/> (and on rollbacks), so a cache
        /// can tell whether its copy is still current.
        /// </summary>
        public long GetVersion(Type type)
        {
            // Example: three writes to a type and one rollback give 3 + 1 = 4.
            lock (_sync)
                return _globalVersion + (_versions.TryGetValue(type, out var version) ? version : 0);
        }

        public List<T> GetItems<T>() where T : new()
        {
            return GetItems(typeof(T)).Cast<T>().ToList();
        }

        /// <summary>
        /// All stored rows of <paramref name="type"/>, in insertion order.
        /// </summary>
        public IList GetItems(Type type)
        {
            // The list is built by reflection so callers holding only a Type still get a typed
            // list.
            var result = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            lock (_sync)
            {
                EnsureTable(type);
                // RowId never reuses numbers and an UPDATE keeps it, so a replaced row keeps its
                // place in the order.
                foreach (var row in _connection.Query<JsonRow>($"SELECT Json FROM {TableName(type)} ORDER BY RowId"))
                {
                    // A stored JSON null comes back as null and is skipped.
                    var item = JsonConvert.DeserializeObject(row.Json, type, JsonSettings);
                    if (item != null)
                        result.Add(item);
                }
            }
            return result;
        }

        public void SaveItem<T>(T item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));

            lock (_sync)
                Save(item);
        }

        public void SaveItems(IEnumerable items)
        {
            if (items == null)
                return;

            lock (_sync)
            {
                // Taking the lock again inside StartTransaction is fine because C# locks are
                // reentrant; inside an open transaction this batch only adds a nesting level.
                RunInTransaction(() =>
                {
                    foreach (var item in items)
                    {
                        // Each item is stored under its own runtime type, so one batch can fill
                        // several tables; null items are skipped, while a single SaveItem throws
                        // on null.
                        if (item != null)
                            Save(item);
                    }
                });
            }
        }

        public void DeleteItem<T>(T item)
        {
            if (item == null)
                return;

            lock (_sync)
                Delete(item);
        }

        public void DeleteItems(IEnumerable items)
        {
            if (items == null)
                return;

            // Copied first: the caller may pass a cached list that changes while rows go.
            var list = items.Cast<object>().Where(i => i != null).ToList();
            lock (_sync)
                RunInTransaction(() => list.ForEach(Delete));
        }

        public void ClearTable<T>() => ClearTable(typeof(T));

        public void ClearTable(Type type)
        {
            lock (_sync)
            {
                EnsureTable(type);
                _connection.Execute($"DELETE FROM {TableName(type)}");
                // Touched even when the table was already empty, so caches of this type reload.
                Touch(type);
            }
        }

        public void RecreateTable<T>() => RecreateTable(typeof(T));

        public void RecreateTable(Type type)
        {
            lock (_sync)
            {
                // Dropping the table also drops its index; removing the type from the set makes
                // EnsureTable run both CREATE statements again.
                _connection.Execute($"DROP TABLE IF EXISTS {TableName(type)}");
                _createdTables.Remove(type);
                EnsureTable(type);
                Touch(type);
            }
        }

        public void StartTransaction()
        {
            lock (_sync)
            {
                // BEGIN runs only when no transaction is already open on the connection.
                if (_transactionDepth == 0 && !_connection.IsInTransaction)
                    _connection.BeginTransaction();
                _transactionDepth++;
            }
        }

        public void EndTransaction()
        {
            lock (_sync)
            {
                // An EndTransaction without a matching start is ignored instead of driving the
                // depth below zero.
                if (_transactionDepth == 0)
                    return;

                _transactionDepth--;
                if (_transactionDepth == 0 && _connection.IsInTransaction)
                    _connection.Commit();
            }
        }

        public void RollbackTransaction()
        {
            lock (_sync)
            {
                if (_transactionDepth == 0)
                    return;

                // The whole outer transaction is undone, not just the innermost level, so later
                // EndTransaction calls from outer levels find depth 0 and do nothing.
                _transactionDepth = 0;
                if (_connection.IsInTransaction)
                    _connection.Rollback();
                // Tables created inside the transaction are gone again, and every cached copy may
                // hold rolled back rows.
                _createdTables.Clear();
                _globalVersion++;
            }
        }

        public void Dispose()
        {
            lock (_sync)
                _connection.Dispose();
        }

        #region Rows

        private void Save(object item)
        {
            var type = item.GetType();
            EnsureTable(type);

            // An AutoIncrement key still at 0 gets a number here and it is written back to the
            // item, so the caller sees its new key.
            var key = GetKey(item, assignNew: true);
            // Serialised after GetKey, so the stored JSON holds the newly assigned key.
            var json = JsonConvert.SerializeObject(item, type, JsonSettings);
            var table = TableName(type);

            // The UPDATE changing no rows means the key is new, so the row is inserted. Rows
            // without a key are always inserted with a NULL Key. Example: Id "news" already
            // stored, the UPDATE touches one row, nothing is inserted.
            if (key == null || _connection.Execute($"UPDATE {table} SET Json = ? WHERE Key = ?", json, key) == 0)
                _connection.Execute($"INSERT INTO {table} (Key, Json) VALUES (?, ?)", key, json);

            Touch(type);
        }

        private void Delete(object item)
        {
            var type = item.GetType();
            EnsureTable(type);

            // No number is assigned here: an AutoIncrement item still at 0 was never saved and
            // falls through to matching by contents.
            var key = GetKey(item, assignNew: false);
            var table = TableName(type);

            if (key != null)
            {
                _connection.Execute($"DELETE FROM {table} WHERE Key = ?", key);
            }
            else
            {
                // No identity: the first row with the same contents goes.
                var json = JsonConvert.SerializeObject(item, type, JsonSettings);
                // The subquery limits the delete to the oldest identical row, so two equal rows
                // without a key lose only one per call.
                _connection.Execute($"DELETE FROM {table} WHERE RowId = (SELECT RowId FROM {table} WHERE Json = ? ORDER BY RowId LIMIT 1)", json);
            }

            Touch(type);
        }

        private string GetKey(object item, bool assignNew)
        {
            var type = item.GetType();
            var pk = GetPrimaryKeyProperty(type);

            if (pk != null)
            {
                var value = pk.GetValue(item);
                if (pk.GetCustomAttribute<AutoIncrementAttribute>() != null && IsZero(value))
                {
                    if (!assignNew)
                        return null;

                    // Example: stored keys "1", "2" and "7" give 8, converted to the key
                    // property's type.
                    value = Convert.ChangeType(NextNumber(type), pk.PropertyType);
                    pk.SetValue(item, value);
                }
                // The invariant culture makes the same value give the same key text on every
                // device.
                return value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }

            var id = type.GetProperty("Id", BindingFlags.Public | BindingFlags.Instance);
            // The check on index parameters leaves out an indexer named Id.
            var idValue = id?.CanRead == true && id.GetIndexParameters().Length == 0 ? id.GetValue(item) : null;
            return idValue == null ? null : Convert.ToString(idValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        private long NextNumber(Type type)
        {
            var pk = GetPrimaryKeyProperty(type);
            long max = 0;
            // Key is selected under the name Json so it maps onto JsonRow. Keys that are not whole
            // numbers are skipped, and an empty table gives 1.
            foreach (var row in _connection.Query<JsonRow>($"SELECT Key AS Json FROM {TableName(type)} WHERE Key IS NOT NULL"))
            {
                if (long.TryParse(row.Json, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var number) && number > max)
                    max = number;
            }
            return max + 1;
        }

        /// <summary>
        /// Null counts as zero, meaning the row has no key yet.
        /// </summary>
        private static bool IsZero(object value) => value == null || Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture) == 0;

        /// <summary>
        /// When several properties carry [PrimaryKey], the first one reflection returns is used.
        /// </summary>
        private static PropertyInfo GetPrimaryKeyProperty(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);

        #endregion

        #region Tables

        private void EnsureTable(Type type)
        {
            if (_createdTables.Contains(type))
                return;

            var table = TableName(type);
            // Key may be NULL for rows without an identity; Json may not.
            _connection.Execute($"CREATE TABLE IF NOT EXISTS {table} (RowId INTEGER PRIMARY KEY AUTOINCREMENT, Key TEXT, Json TEXT NOT NULL)");
            // The index on Key serves the UPDATE and DELETE lookups by key. It is not unique, so
            // one row per key relies on Save trying its UPDATE first.
            _connection.Execute($"CREATE INDEX IF NOT EXISTS {IndexName(type)} ON {table} (Key)");
            _createdTables.Add(type);
        }

        private void Touch(Type type)
        {
            _versions[type] = (_versions.TryGetValue(type, out var version) ? version : 0) + 1;
        }

        private void RunInTransaction(Action action)
        {
            StartTransaction();
            try
            {
                action();
            }
            catch
            {
                // A failure rolls back the whole outer transaction and the exception is rethrown.
                RollbackTransaction();
                throw;
            }
            // Reached only on success; it commits only when this was the outermost level.
            EndTransaction();
        }

        /// <summary>
        /// The table name is built from the type's full name (letters, digits and underscores only)
        /// and quoted, so it never carries anything but an identifier into the SQL text.
        /// </summary>
        internal static string TableName(Type type) => $"\"{SafeName(type)}\"";

        private static string IndexName(Type type) => $"\"IX_{SafeName(type)}_Key\"";

        private static string SafeName(Type type)
        {
            var name = type.FullName ?? type.Name;
            // Example: "Zaldenia.Core.BL.Update" becomes "Zaldenia_Core_BL_Update". Non-ASCII
            // letters and the brackets and commas in generic names also become underscores.
            return new string(name.Select(c => char.IsLetterOrDigit(c) && c < 128 ? c : '_').ToArray());
        }

        #endregion

        /// <summary>
        /// Single-column row that sqlite-net maps query results onto.
        /// </summary>
        private class JsonRow
        {
            public string Json { get; set; }
        }

        /// <summary>
        /// Also fills properties with a non-public setter, so rows come back as they were stored.
        /// </summary>
        private class WritablePropertiesResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                // GetSetMethod(true) also returns a private setter; a property with no setter at
                // all stays read-only.
                if (!property.Writable && member is PropertyInfo info && info.GetSetMethod(true) != null)
                    property.Writable = true;
                return property;
            }
        }
    }
}

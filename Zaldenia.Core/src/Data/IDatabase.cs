using System.Collections;

namespace Zaldenia.Core.DL.Contracts
{
    /// <summary>
    /// The local database: one table a stored type. Writes take the row's runtime type, so an
    /// entity typed as an interface still lands in its own table.
    /// </summary>
    public interface IDatabase
    {
        /// <summary>
        /// All stored rows of <typeparamref name="T"/>, in insertion order.
        /// </summary>
        List<T> GetItems<T>() where T : new();

        /// <summary>
        /// Inserts the item, or replaces the stored row with the same identity.
        /// </summary>
        void SaveItem<T>(T item);

        void SaveItems(IEnumerable items);

        void DeleteItem<T>(T item);

        void DeleteItems(IEnumerable items);

        /// <summary>
        /// Removes every row of <typeparamref name="T"/>; the table stays.
        /// </summary>
        void ClearTable<T>();

        /// <summary>
        /// Drops the table of <typeparamref name="T"/> and creates it empty again.
        /// </summary>
        void RecreateTable<T>();

        /// <summary>
        /// Starts a transaction; calls nest, only the outermost EndTransaction commits.
        /// </summary>
        void StartTransaction();

        void EndTransaction();

        /// <summary>
        /// Undoes everything since the outermost StartTransaction.
        /// </summary>
        void RollbackTransaction();
    }

    /// <summary>
    /// Memory cache over <see cref="IDatabase"/>: reads are served from memory after the first read
    /// of a type, writes go to the database and refresh the cache of that type.
    /// </summary>
    public interface IDataCache
    {
        List<T> GetItems<T>() where T : new();

        void SaveItem<T>(T item);

        /// <summary>
        /// Saves all items; with <paramref name="replaceAll"/> the stored rows of their type are
        /// removed first, so the table holds exactly these items.
        /// </summary>
        void SaveItems<T>(IEnumerable<T> items, bool replaceAll = false);

        void DeleteItem<T>(T item);

        void DeleteItems<T>(IEnumerable<T> items);

        /// <summary>
        /// Forgets everything cached; the next reads come from the database.
        /// </summary>
        void ClearCache();
    }
}

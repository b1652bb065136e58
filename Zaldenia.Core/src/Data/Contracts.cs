namespace Zaldenia.Core.BL.Contracts
{
    /// <summary>
    /// Marks a class that is stored in the local database and can be synced from the CMS.
    /// Rows are told apart by a property named "Id" or one marked [PrimaryKey] when the type has one.
    /// </summary>
    public interface IEntity
    {
    }

    /// <summary>
    /// A bookkeeping row that says when a table last changed: the server's copy (Update) or the one
    /// this device last downloaded (UpdateDevice).
    /// </summary>
    public interface IUpdateEntity : IEntity
    {
        string Table { get; set; }

        DateTime EditDate { get; set; }
    }

    /// <summary>
    /// The stored answer of the CMS token request.
    /// </summary>
    public interface IAuthenticateResponse : IEntity
    {
        /// <summary>
        /// Local row number; copying it onto a new response makes Save overwrite the stored row.
        /// </summary>
        int Internalid { get; set; }

        Guid ClientId { get; set; }

        /// <summary>
        /// Base64 (X.509 SubjectPublicKeyInfo) RSA key the server wants requests signed with.
        /// </summary>
        string PublicKey { get; set; }
    }

    /// <summary>
    /// Persisting helpers for entities.
    /// </summary>
    public static class EntityExtensions
    {
        /// <summary>
        /// Inserts the entity, or replaces the stored row with the same identity, through the data
        /// cache (so cached lists see the change).
        /// </summary>
        public static void Save(this IEntity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            Modules.DataCache.SaveItem(entity);
        }

        /// <summary>
        /// Removes the stored row of the entity through the data cache.
        /// </summary>
        public static void Delete(this IEntity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            Modules.DataCache.DeleteItem(entity);
        }
    }
}

namespace Zaldenia.Core.BL
{
    /// <summary>
    /// Anything that hands out stored data; the extension methods in
    /// <see cref="Zaldenia.Core.Common.DataProviderExtensions"/> work on it.
    /// </summary>
    public interface IDataProvider
    {
    }
}

using Zaldenia.Core.BL;

namespace Zaldenia.Core.Attributes
{
    /// <summary>
    /// Base of a CMS module's configuration. The app puts the (derived) attribute on a class of its
    /// core assembly, usually the application class; the module finds it there when it loads.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public abstract class BaseCmsConfigurationAttribute : Attribute
    {
        /// <summary>
        /// <paramref name="types"/>: types whose assemblies hold more synced entities (marked
        /// [Syncable]) besides the loaded module assemblies.
        /// </summary>
        protected BaseCmsConfigurationAttribute(params Type[] types)
        {
            Types = types ?? Type.EmptyTypes;
        }

        public Type[] Types { get; }

        /// <summary>
        /// Keeps only the first item of each string "Id" in a downloaded table.
        /// </summary>
        public bool CheckForDuplicateRecords { get; set; } = true;

        /// <summary>
        /// The type the token answer is read into and stored as; must implement
        /// <see cref="BL.Contracts.IAuthenticateResponse"/> and have a parameterless constructor.
        /// </summary>
        public Type AuthResponseType { get; protected set; } = typeof(AuthenticateResponse);
    }

    /// <summary>
    /// Marks an entity the CMS syncs into the local database. The table name the CMS knows it by is
    /// given here; empty means the lowercased class name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class SyncableAttribute : Attribute
    {
        public SyncableAttribute(string tableName = null)
        {
            TableName = tableName;
        }

        public string TableName { get; }

        /// <summary>
        /// Download only the rows changed since the last sync instead of the whole table.
        /// </summary>
        public bool UpdateByDate { get; set; }
    }
}

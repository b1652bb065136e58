using Newtonsoft.Json;
using SQLite;
using Zaldenia.Core.BL.Contracts;

namespace Zaldenia.Core.BL
{
    /// <summary>
    /// Server side bookkeeping row: the CMS says when each table last changed. Downloaded first on
    /// every sync (table name "update").
    /// </summary>
    public class Update : IUpdateEntity
    {
        public string Id { get; set; }

        public string Table { get; set; }

        public DateTime EditDate { get; set; }
    }

    /// <summary>
    /// Device side bookkeeping row: the edit date of each table as last downloaded here. The table
    /// name is its identity.
    /// </summary>
    public class UpdateDevice : IUpdateEntity
    {
        /// <summary>
        /// Same as <see cref="Table"/>, lowercased, so there is one row a table.
        /// </summary>
        public string Id { get; set; }

        public string Table { get; set; }

        public DateTime EditDate { get; set; }
    }

    /// <summary>
    /// Default stored answer of the CMS token request (GetToken).
    /// </summary>
    public class AuthenticateResponse : IAuthenticateResponse
    {
        [PrimaryKey, AutoIncrement]
        public int Internalid { get; set; }

        public Guid ClientId { get; set; }

        public string PublicKey { get; set; }

        public string Errorcode { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// A list answer of the CMS in its JSON shape ({"Errorcode":..,"Message":..,"List":[..]}),
    /// also used for the embedded offline JSON files.
    /// </summary>
    public class ListResponse<T>
    {
        public string Errorcode { get; set; }

        public string Message { get; set; }

        public List<T> List { get; set; } = new List<T>();
    }
}

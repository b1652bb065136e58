/*
 * Extends DataNotLoadedException with a typed FailedData payload for the data whose load failed.
 * The constructors pass the response type, optional action and message to the base. The
 * parameterless constructor leaves FailedData at its default.
 */
using Teltarex.Whitelabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.BL;

namespace Teltarex.WhiteLabel.Core.Controllers.Exceptions
{
    public class DataNotLoadedException<T>: DataNotLoadedException
    {
        public T FailedData { get; set; }

        public DataNotLoadedException() : base() { }

        public DataNotLoadedException( DataResponseType type, string message, T data) : base( type, message )
        {
            FailedData = data;
        }

        public DataNotLoadedException(DataResponseType type, DataResponseAction action, string message, T data) : base(type, action, message)
        {
            FailedData = data;
        }
    }
}

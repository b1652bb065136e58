/*
 * Exception type that takes only a message, for a missing connection.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.Exceptions
{
    public class NoConnectionException : Exception
    {
        public NoConnectionException(string message)
            : base(message)
        {
        }
    }
}

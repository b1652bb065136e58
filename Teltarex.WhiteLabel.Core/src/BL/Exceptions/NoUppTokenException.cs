/*
 * Exception type that takes only a message, for a missing Upp token.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.Exceptions
{
    public class NoUppTokenException : Exception
    {
        public NoUppTokenException(string message)
            : base(message)
        {
        }
    }
}

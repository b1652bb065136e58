/*
 * Wraps an exception and reuses its message, so the inner exception must not be null.
 */
using System;

namespace Zaldenia.MAS.Foundation.BL.Exceptions
{
    public class MASUserAuthenticationRequiredException : Exception
    {
        public MASUserAuthenticationRequiredException(Exception innerException) : base(innerException.Message, innerException)
        { }
    }
}

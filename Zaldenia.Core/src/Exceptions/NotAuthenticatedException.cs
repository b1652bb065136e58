/*
 * Signals that a data request could not be signed because no authentication succeeded.
 */
using System;

namespace Zaldenia.Core.Exceptions
{
    public class NotAuthenticatedException : Exception
    {
        public NotAuthenticatedException() : base("Not authenticaed....")
        {
        }
    }
}

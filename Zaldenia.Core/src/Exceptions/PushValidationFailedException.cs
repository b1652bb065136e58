using System;

namespace Zaldenia.Core.Exceptions
{
    /// <summary>
    /// Thrown by push calls before any network traffic when the request fails its own Validate
    /// check.
    /// </summary>
    public class PushValidationFailedException : Exception
    {


        /// <summary>
        /// Push validation failed exceptie
        /// </summary>
        public PushValidationFailedException()
        {

        }
    }
}

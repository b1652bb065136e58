/*
 * Exception type that takes only a message, named for a MAS lock.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.Exceptions
{
    public class MASLockedException : Exception
    {
        public MASLockedException(string message)
            : base(message)
        {
        }
    }
}

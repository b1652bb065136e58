/*
 * Exception carrying the fixed message "User already logged in".
 */
using System;

namespace Zaldenia.MAS.Foundation.BL.Exceptions
{
    public class MASUserAlreadyLoggedIn : Exception
    {
        public MASUserAlreadyLoggedIn() : base("User already logged in")
        {
        }
    }
}

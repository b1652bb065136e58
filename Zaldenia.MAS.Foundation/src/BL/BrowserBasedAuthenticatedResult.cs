/*
 * Outcome of a browser sign-in: a success flag plus an optional exception.
 */
using System;

namespace Zaldenia.MAS.Foundation.BL
{
    public class BrowserBasedAuthenticatedResult
    {
        public bool Success { get; set; }
        public Exception? Exception { get; set; }
    }
}

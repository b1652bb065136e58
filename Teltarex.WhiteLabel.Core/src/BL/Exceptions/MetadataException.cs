/*
 * Exception with a settable string-to-string Metadata map that stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Exceptions
{
    public class MetadataException : Exception
    {
        public Dictionary<string, string> Metadata { get; set; }
    }
}

/*
 * Exception whose only content is a Genesys error text given as its message.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.Exceptions;

public class GenesysErrorException : Exception
{
    public GenesysErrorException(string message) : base(message)
    {
    }
}

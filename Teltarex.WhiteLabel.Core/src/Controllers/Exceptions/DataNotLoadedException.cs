using System;

namespace Teltarex.WhiteLabel.Core.Controllers.Exceptions;

/// <summary>
/// Generic exception if (a set of ) necessary data in data cache does not (completely) exist 
/// </summary>
public class DataNotLoadedException : Exception
{
    /// <summary>
    /// instantiate a new DataNotLoadedException.
    /// </summary>
    public DataNotLoadedException()
    {
    }

    public SAL.BL.DataResponseType Type { get; }

    public SAL.BL.DataResponseAction Action { get; } = SAL.BL.DataResponseAction.Unknown;

    public DataNotLoadedException(SAL.BL.DataResponseType type, string message) : base(message) => Type = type;

    public DataNotLoadedException(SAL.BL.DataResponseType type, SAL.BL.DataResponseAction action, string message) : this(type, message) => Action = action;
}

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
}

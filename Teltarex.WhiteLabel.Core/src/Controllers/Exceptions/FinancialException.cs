namespace Teltarex.WhiteLabel.Core.Controllers.Exceptions;

/// <summary>
/// Exception around outstandingbalance and administration fee.
/// </summary>
public class FinancialException : DataNotLoadedException
{
    /// <summary>
    /// Instantiate a new FinancialException
    /// </summary>
    public FinancialException()
    {
    }
}

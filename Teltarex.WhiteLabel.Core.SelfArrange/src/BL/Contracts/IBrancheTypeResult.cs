/*
 * Contract for a result that reports only whether it succeeded.
 */
namespace Teltarex.WhiteLabel.Core.BL.Contracts;

public interface IBrancheTypeResult
{
    bool IsSuccess { get; }
}

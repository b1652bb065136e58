/*
 * Untyped filter contract: it reports whether it is in its default state and can be reset.
 */
namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface IFilter
    {
        bool IsDefault { get; }
        void Reset();
    }
}

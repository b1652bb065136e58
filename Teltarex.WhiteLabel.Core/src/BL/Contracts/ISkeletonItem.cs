namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    /// <summary>
    /// Marks a placeholder row shown while the real rows load; screens test for it to know the
    /// list still holds placeholders.
    /// </summary>
    public interface ISkeletonItem
    {
    }
}

/*
 * Command contract with a settable flag for whether it is loading.
 */
namespace Teltarex.WhiteLabel.Core.Contracts
{
    public interface ILoaderCommand
    {
        bool IsLoading { get; set; }
    }
}

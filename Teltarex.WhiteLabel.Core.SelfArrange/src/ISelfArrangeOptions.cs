/*
 * Asynchronously supplies the self-arrange options as a SelfArrangeOption array.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Core
{
    public interface ISelfArrangeOptions
    {
        Task<SelfArrangeOption[]> GetSelfArrangeOptions();
    }
}

/*
 * Lets callers check CanCall before awaiting Call with a number string.
 */
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.PlatformService
{
    public interface IAndroidCallService
    {
        bool CanCall();
        Task Call(string number);
    }
}

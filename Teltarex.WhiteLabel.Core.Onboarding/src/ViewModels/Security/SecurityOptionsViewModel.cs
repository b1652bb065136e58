/*
 * Declares a security-options view model that holds no state and has only a parameterless
 * constructor.
 */
using Zaldenia.Core.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.Security
{
    public class SecurityOptionsViewModel : AppViewModel
    {
        public SecurityOptionsViewModel() { }
    }
}

/*
 * Declares an AppViewModel subclass marked [Dialog], adding no members.
 */
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    [Dialog]
    public class PrivacyViewModel : AppViewModel
    {
    }
}

/*
 * Reuses BaseLogSettingsViewModel unchanged, except that ShowToastOnSave returns true.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    public class LogSettingsViewModel : BaseLogSettingsViewModel
    {
        protected override bool ShowToastOnSave => true;
    }
}

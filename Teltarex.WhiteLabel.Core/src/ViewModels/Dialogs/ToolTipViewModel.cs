/*
 * Shows a single ToolTip with no title, no text and an empty command list; setting ToolTip raises
 * a change notification so the bound view updates.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Dialogs;

[Dialog]
public class ToolTipViewModel : DialogViewModel
{
    private ToolTip _toolTip;

    public ToolTip ToolTip
    {
        get => _toolTip;
        set
        {
            _toolTip = value;
            RaisePropertyChanged();
        }
    }
    
    public ToolTipViewModel(ToolTip toolTip) : base(null, null, Array.Empty<Zaldenia.Core.Commands.ZaldeniaCommand>())
    {
        ToolTip = toolTip;
    }
}

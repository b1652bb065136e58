/*
 * Declares the default first tab, index 0, of the InsuranceOwnRiskTabs group; all of its behaviour
 * comes from BaseDetailViewModel.
 */
using Teltarex.WhiteLabel.Core.Attributes;

using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk
{
    [TabViewModel(index: 0, displayRelationName: false, groupName: "InsuranceOwnRiskTabs", IsDefault = true)]
    public class FirstYearDetailViewModel : BaseDetailViewModel
    {
    }
}

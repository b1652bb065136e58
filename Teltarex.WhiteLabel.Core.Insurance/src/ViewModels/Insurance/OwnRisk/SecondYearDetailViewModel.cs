/*
 * Declares the second tab, index 1, of the InsuranceOwnRiskTabs group, with all of its behaviour
 * inherited from BaseDetailViewModel.
 */
using Teltarex.WhiteLabel.Core.Attributes;

using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk
{
    [TabViewModel(index: 1, displayRelationName: false, groupName: "InsuranceOwnRiskTabs")]
    public class SecondYearDetailViewModel : BaseDetailViewModel
    {
    }
}

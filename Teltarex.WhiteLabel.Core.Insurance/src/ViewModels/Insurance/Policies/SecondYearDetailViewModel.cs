/*
 * Declares the second tab, index 1, of the InsurancePolicyTabs group, registered as external
 * PolicyTab2, with all of its behaviour inherited from BaseDetailViewModel.
 */
using Teltarex.WhiteLabel.Core.Attributes;

using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies
{
    [TabViewModel(index: 1, displayRelationName: false, groupName: "InsurancePolicyTabs")]
    [ExternalViewModel(ExternalViewModelType.PolicyTab2)]
    public class SecondYearDetailViewModel : BaseDetailViewModel
    {
    }
}

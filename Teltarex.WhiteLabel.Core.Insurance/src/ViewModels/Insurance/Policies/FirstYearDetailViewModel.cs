/*
 * Declares the default first tab, index 0, of the InsurancePolicyTabs group, registered as
 * external PolicyTab1; all of its behaviour comes from BaseDetailViewModel.
 */
using Teltarex.WhiteLabel.Core.Attributes;

using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies
{
    [TabViewModel(index: 0, displayRelationName: false, groupName: "InsurancePolicyTabs", IsDefault = true)]
    [ExternalViewModel(ExternalViewModelType.PolicyTab1)]
    public class FirstYearDetailViewModel : BaseDetailViewModel
    {
    }
}

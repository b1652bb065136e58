/*
 * Default first tab of the condition tab group "InsuranceConditionTabs".
 */
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions
{
    [TabViewModel(0, false, "InsuranceConditionTabs", IsDefault = true)]
    public class FirstYearListViewModel : ListViewModel
    {
    }
}

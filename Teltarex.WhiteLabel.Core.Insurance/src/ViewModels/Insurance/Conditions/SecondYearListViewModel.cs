/*
 * Second tab, at index 1, of that condition tab group.
 */
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions
{
    [TabViewModel(1, false, "InsuranceConditionTabs")]
    public class SecondYearListViewModel : ListViewModel
    {
    }
}

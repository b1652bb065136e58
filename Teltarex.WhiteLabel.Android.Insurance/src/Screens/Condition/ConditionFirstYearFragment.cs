/*
 * Concrete first-year tab of the condition screen. It adds no members and takes its list, row
 * selectors, binding and placement from ConditionYearFragment, using FirstYearListViewModel as the
 * view model type.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Core.BL.Contracts;
using Android.Runtime;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using CarePolicyLine = Teltarex.WhiteLabel.Core.BL.Api.CarePolicyLine;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
    /// <summary>
    /// The registered Java name matches the class name and differs from the second-year tab's
    /// registered name.
    /// </summary>
    [MvxTabLayoutPresentation]
    [Register("ConditionFirstYearFragment")]
    public class ConditionFirstYearFragment : ConditionYearFragment<FirstYearListViewModel>
    {
    }
}

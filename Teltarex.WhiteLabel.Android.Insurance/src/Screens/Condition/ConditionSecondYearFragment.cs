/*
 * Concrete second-year tab of the condition screen. It matches the first-year tab except that its
 * generic argument is SecondYearListViewModel, so the list shared through ConditionYearFragment
 * binds to that view model's Items.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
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
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using CarePolicyLine = Teltarex.WhiteLabel.Core.BL.Api.CarePolicyLine;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
    /// <summary>
    /// Presented as a tab inside ConditionTabFragment, which is the host type named by the base
    /// class.
    /// </summary>
    [MvxTabLayoutPresentation]
    [Register("ConditionSecondYearFragment")]
    public class ConditionSecondYearFragment : ConditionYearFragment<SecondYearListViewModel>
    {
    }
}

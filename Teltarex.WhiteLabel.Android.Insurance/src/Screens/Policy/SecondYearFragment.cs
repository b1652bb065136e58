/*
 * Second-year policy tab. It is a registered, tab-presented subclass of PolicyYearFragment with no
 * members of its own, so its list rows, item-tap binding and placement inside PolicyTabFragment
 * all come from that base, bound to SecondYearDetailViewModel.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies;
using Android.Runtime;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using static Teltarex.WhiteLabel.Core.Common.Constants;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Core.BL.Contracts;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.Extensions;
using DebugExtensions = Zaldenia.Android.UI.DebugExtensions;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Policy
{
    /// <summary>
    /// Registered under the unprefixed name SecondYearFragment, while the condition and own-risk
    /// second-year tabs use prefixed names, so the three stay distinct.
    /// </summary>
    [MvxTabLayoutPresentation]
    [Register("SecondYearFragment")]
    public class SecondYearFragment : PolicyYearFragment<SecondYearDetailViewModel>
    {
    }
}

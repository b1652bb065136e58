/*
 * Second-year own-risk tab. Like the first-year tab, it adds nothing to OwnRiskYearFragment and
 * differs only in using SecondYearDetailViewModel.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Converters;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.OwnRisk
{
    [MvxTabLayoutPresentation]
    [Register("OwnRiskSecondYearFragment")]
    public class OwnRiskSecondYearFragment : OwnRiskYearFragment<SecondYearDetailViewModel>
    {
    }
}

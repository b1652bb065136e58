/*
 * First-year own-risk tab. It has no members; all its behaviour comes from OwnRiskYearFragment,
 * bound to FirstYearDetailViewModel.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.OwnRisk
{
    [MvxTabLayoutPresentation]
    [Register("OwnRiskFirstYearFragment")]
    public class OwnRiskFirstYearFragment : OwnRiskYearFragment<FirstYearDetailViewModel>
    {
    }
}

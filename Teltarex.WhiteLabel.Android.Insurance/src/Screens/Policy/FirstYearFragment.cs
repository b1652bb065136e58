/*
 * A tab page that reuses PolicyYearFragment unchanged, bound to FirstYearDetailViewModel.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Policy
{
    [MvxTabLayoutPresentation]
    public class FirstYearFragment : PolicyYearFragment<FirstYearDetailViewModel>
    {
    }
}

using Teltarex.WhiteLabel.Core.ViewModels.Insurance;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.ViewModels.Contracts;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens
{
    /// <summary>
    /// The insurance overview's view model handles tab switches (OnTabSwitched) but does not declare
    /// ITabViewModel; this lets the overview screen pass a switch through the same Zaldenia tab switch
    /// (the new tab's view model is told it is selected, then the overview).
    /// </summary>
    internal static class OverviewViewModelTabExtensions
    {
        public static void TabSwitched(this OverviewViewModel viewModel, TabViewModelAttribute selectedTabAttribute)
        {
            if (viewModel == null)
                return;

            new TabHost(viewModel).TabSwitched(selectedTabAttribute);
        }

        private sealed class TabHost : ITabViewModel
        {
            private readonly OverviewViewModel _viewModel;

            public TabHost(OverviewViewModel viewModel) => _viewModel = viewModel;

            public void OnTabSwitched(TabViewModelAttribute selectedTabAttribute) => _viewModel.OnTabSwitched(selectedTabAttribute);
        }
    }
}

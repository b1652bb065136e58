using Zaldenia.Core.Attributes;

namespace Zaldenia.Core.ViewModels.Contracts
{
    /// <summary>
    /// A view model told about the app's life cycle (sent to background, back to foreground, app
    /// start and close) while it is open.
    /// </summary>
    public interface ILifeCycleViewModel
    {
        void OnEnterBackground();
        void OnEnterForeground();
        void OnApplicationStart();
        void OnApplicationClose();
    }

    /// <summary>
    /// A view model that hosts tabs; the view reports which tab the user selected.
    /// </summary>
    public interface ITabViewModel
    {
        void OnTabSwitched(TabViewModelAttribute selectedTabAttribute);

        /// <summary>The selected tab's view model, for hosts that keep it.</summary>
        global::MvvmCross.ViewModels.IMvxViewModel SelectedTab { get => null; set { } }
    }
}

namespace Zaldenia.Core.Common
{
    public static class TabViewModelExtensions
    {
        /// <summary>
        /// The view reports a tab switch: the selected tab's view model is told it appears, then
        /// the host gets <see cref="Zaldenia.Core.ViewModels.Contracts.ITabViewModel.OnTabSwitched"/>.
        /// </summary>
        public static void TabSwitched(this Zaldenia.Core.ViewModels.Contracts.ITabViewModel tabViewModel, TabViewModelAttribute selectedTabAttribute)
        {
            if (tabViewModel == null)
                return;
            tabViewModel.SelectedTab = selectedTabAttribute?.ViewModel;
            selectedTabAttribute?.ViewModel?.TabSelected();
            selectedTabAttribute?.ViewModel?.ViewAppeared();
            tabViewModel.OnTabSwitched(selectedTabAttribute);
        }
    }

    /// <summary>
    /// How the buttons of a dialog are laid out.
    /// </summary>
    public enum ButtonOrientation
    {
        Horizontal,
        Vertical,
        Column,
    }
}

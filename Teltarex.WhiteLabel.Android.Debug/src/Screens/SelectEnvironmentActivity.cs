/*
 * Builds a portrait screen that lists environments, with a navigation bar on top and a recycler
 * view filling the rest, both bound to SelectEnvironmentViewModel. Rows are drawn by
 * DebugBaseListItem, and a tapped row is passed to the view model's C_ItemTapped command.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Debug.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Debug.Screens
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectEnvironmentActivity : AppActivity<SelectEnvironmentViewModel>
    {
        private AppNavigationBar _topBar;

        protected override void CreateView()
        {
            Color = Colors.Background.ToColor();

            // Pads the root by the status bar height so the navigation bar starts below the status
            // bar.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.Background.ToColor());
            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            // The title is set once here for the first frame, and the binding below keeps it in
            // step with later changes.
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);
            
            // A zero height together with the weight of 1 set below lets the list take all the
            // height left under the navigation bar.
            var recycler = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            recycler.SetBackgroundColor(Colors.White.ToColor());
            // Maps BaseListItem entries to the DebugBaseListItem view holder.
            recycler.AddSelector(typeof(DebugBaseListItem), typeof(BaseListItem));
            // Gives the recycler the activity's binding context so its rows can bind.
            recycler.BindingContext = BindingContext;
            View.AddView(recycler);
            recycler.SetWeight(1f);

            var set = this.CreateBindingSet<SelectEnvironmentActivity, SelectEnvironmentViewModel>();
            set.Bind(_topBar).For("Title").To(vm => vm.Title);
            set.Bind(recycler).For("ItemsSource").To(vm => vm.Items);
            set.Bind(recycler).For("ItemClick").To(vm => vm.C_ItemTapped);
            // None of the bindings above take effect until Apply runs.
            set.Apply();
        }
    }
}

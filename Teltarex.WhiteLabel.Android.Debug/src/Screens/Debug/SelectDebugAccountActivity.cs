/*
 * Builds a portrait screen entirely in code, laid out from top to bottom. A navigation bar shows
 * the view model's title. Below it is a list of DebugUserInfo rows, and under that a panel with
 * two buttons. The list takes its items from ViewModel.Items and passes taps to C_ItemTapped. The
 * buttons are bound to the C_Wizard and C_Demo commands.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Debug.UI.ViewHolders;
using Teltarex.WhiteLabel.Debug.BL;
using Teltarex.WhiteLabel.Debug.ViewModels;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Utils;
using Android.Widget;
using Zaldenia.Core.ViewModels;

namespace Teltarex.WhiteLabel.Android.Debug.Screens.Debug
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectDebugAccountActivity : AppActivity<SelectDebugAccountViewModel>
    {
        private AppNavigationBar _topBar;

        protected override void CreateView()
        {
            // Top padding equal to the status bar height keeps the navigation bar from being drawn
            // under the status bar.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());

            View.SetBackgroundColor(Colors.Background.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);

            // The height of 0 and the weight of 1 set below let the list take whatever height is
            // left between the top bar and the button panel.
            var list = ViewBuilder.CreateView<BaseRecyclerView>(this, ViewBuilder.Match, 0);
            list.SetBackgroundColor(Colors.White.ToColor());
            View.AddView(list);
            list.SetWeight(1);

            list.SetLayoutManager(new LinearLayoutManager(this));
            // The adapter is given the activity's BindingContext so each row can bind to its own
            // item.
            var adapter = new BaseRecyclerAdapter(BindingContext);
            list.Adapter = adapter;
            list.ItemsSource = ViewModel.Items;
            // Every item is expected to be a DebugUserInfo, and each one is shown with a
            // DebugViewHolder.
            list.ItemTemplateSelector = new BaseTemplateSelector(typeof(DebugViewHolder), typeof(DebugUserInfo));
            list.ItemClick = ViewModel.C_ItemTapped;

            var buttons = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            buttons.SetPadding(Dimensions.Padding);
            buttons.SetBackgroundColor(Colors.White.ToColor());
            buttons.Orientation = Orientation.Vertical;
            View.AddView(buttons);

            var wizard = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            buttons.AddView(wizard);
            wizard.SetMarginBottom(Dimensions.Padding);

            var demo = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            buttons.AddView(demo);

            // Until Apply runs, the button commands are not connected, so tapping a button does
            // nothing.
            var set = this.CreateBindingSet<SelectDebugAccountActivity, SelectDebugAccountViewModel>();
            set.Bind(wizard).For("Command").To(x => x.C_Wizard);
            set.Bind(demo).For("Command").To(x => x.C_Demo);
            set.Apply();
        }
    }
}

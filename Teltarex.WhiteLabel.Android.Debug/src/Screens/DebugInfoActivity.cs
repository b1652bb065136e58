using Android.App;
using Android.Content.PM;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Android.Debug.Screens
{
    /// <summary>
    /// The diagnostic values of the app (device, versions, identifiers): a navigation bar over a
    /// list of name / value rows.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DebugInfoActivity : AppActivity<DebugInfoViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        protected override void CreateView()
        {
            // Top padding keeps the navigation bar clear of the status bar.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.Background.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);

            // Zero height with weight 1: the list fills the space under the navigation bar.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(Colors.White.ToColor());
            // Each value is a list item with the name as Title and the value as Id.
            _list.AddSelector(typeof(BaseListItemItem), typeof(IListItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1f);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<DebugInfoActivity, DebugInfoViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
            set.Apply();
        }
    }
}

/*
 * Builds the overview header: a fixed-height header image with a greeting and a two-column grid of
 * tile buttons drawn on top of it. Bind fills the greeting from T_Hello, DisplayWelcome and
 * T_Welcome_SubTitle and feeds Buttons into the grid. The grid's selectors render
 * SkeletonTileCommand entries with SkeletonTileItem and ZaldeniaCommand entries with TileItem.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Common.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Util = Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
  public class TileButtonHelperItem : BaseViewHolder<TileButtonHelper>
  {
    RelativeLayout _view;
    AppUserHeader _user;
    AppBaseRecyclerView _grid;

    public TileButtonHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context)
      : base(itemView, context)
    {
      _view = Context.CreateView<RelativeLayout>(Util.Match, Util.Wrap);

      var imageLayer = Context.CreateView<RelativeLayout>(Util.Match, Dimensions.ImageHeaderHeight);
      _view.AddView(imageLayer);

      var img = Context.CreateView<AppImageHeader>(Util.Match, Util.Match);
      img.SetHeaderImage(Images.OverviewHeader.ToDrawable(), AppImageHeader.Size.Large);
      img.SetOverlayColor(Colors.Background.ToColor());
      imageLayer.AddView(img);

      // This column is added to the RelativeLayout after the image layer and has no positioning
      // rules. It therefore sits at the top-left over the image, so the greeting and the first
      // tiles overlap the header picture.
      var linear = Context.CreateView<LinearLayout>(Util.Match, Util.Wrap);
      linear.Orientation = Orientation.Vertical;
      linear.SetPadding(Dimensions.Padding, 0);

      _user = Context.CreateView<AppUserHeader>(Util.Match, 150.DpToPx());
      // The top margin equals the status bar height, which pushes the greeting below the status
      // bar area.
      _user.SetMarginTop(ScreenUtils.GetStatusBarHeight());

      _grid = Context.CreateView<AppBaseRecyclerView>(Util.Match, Util.Wrap);
      _grid.SetPaddingBottom(8.DpToPx());
      // With clipping turned off, tiles may draw into the 8dp bottom padding and beyond their own
      // bounds instead of being cut at the grid's edge.
      _grid.SetClipToPadding(false);
      _grid.SetClipChildren(false);
      _grid.SetLayoutManager(new GridLayoutManager(Context, 2));
      _grid.AddSelector(typeof(SkeletonTileItem), typeof(SkeletonTileCommand));
      _grid.AddSelector(typeof(TileItem), typeof(Zaldenia.Core.Commands.ZaldeniaCommand));
      _grid.OverScrollMode = OverScrollMode.Never;
      _grid.BindingContext = BindingContext;

      linear.AddView(_user);
      linear.AddView(_grid);

      _view.AddView(linear);

      itemView.AddView(_view);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<TileButtonHelperItem, TileButtonHelper>();

      set.Bind(_user).For(x => x.Salutation).To(x => x.T_Hello);
      set.Bind(_user).For(x => x.Title).To(x => x.DisplayWelcome);
      set.Bind(_user).For(x => x.Subtitle).To(x => x.T_Welcome_SubTitle);

      set.Bind(_grid).For(x => x.ItemsSource).To(x => x.Buttons);

      set.Apply();
    }
  }
}

/*
 * Renders a placeholder tile that fills its grid cell and binds no data. Update pads the cell by
 * position parity exactly as TileItem does, so placeholders line up with real tiles in the same
 * grid.
 */
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Util = Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
  public class SkeletonTileItem : BaseViewHolder<SkeletonTileCommand>
  {
    SkeletonTile _tile;

    public SkeletonTileItem(ViewGroup itemView, IMvxAndroidBindingContext context)
      : base(itemView, context)
    {
      _tile = Context.CreateView<SkeletonTile>(Util.Match, Util.Match);
      itemView.AddView(_tile);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<SkeletonTileItem, SkeletonTileCommand>();

      set.Apply();
    }

    public override void Update(SkeletonTileCommand data, int position, int total)
    {
      // In a two-column grid such as the one in TileButtonHelperItem, even positions are the left
      // column and get 8dp right padding and none on the left. Odd positions mirror this, so
      // position 3 gets 8dp on the left and none on the right.
      if (position % 2 == 0)
      {
        ItemView.SetPadding(0, 8.DpToPx(), 8.DpToPx(), 8.DpToPx());
        ItemView.SetPaddingRight(8.DpToPx());
      }
      else
      {
        ItemView.SetPadding(8.DpToPx(), 8.DpToPx(), 0, 8.DpToPx());
        ItemView.SetPaddingLeft(8.DpToPx());
      }
    }
  }
}

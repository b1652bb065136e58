/*
 * Shows one command as a square tile that fills its grid cell. Bind passes the whole command
 * object to the tile's Command, not a single property of it. Update pads the cell by position
 * parity, the same way SkeletonTileItem does.
 */
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Util = Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
  public class TileItem : BaseViewHolder<Zaldenia.Core.Commands.ZaldeniaCommand>
  {
    AppSquareTile _tile;

    public TileItem(ViewGroup itemView, IMvxAndroidBindingContext context)
      : base(itemView, context)
    {
      _tile = Context.CreateView<AppSquareTile>(Util.Match, Util.Match);
      itemView.AddView(_tile);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<TileItem, Zaldenia.Core.Commands.ZaldeniaCommand>();

      set.Bind(_tile).For("Command").To(x => x);

      set.Apply();
    }

    public override void Update(Zaldenia.Core.Commands.ZaldeniaCommand data, int position, int total)
    {
      // In the two-column grid, even positions are the left column (8dp right padding, none left)
      // and odd positions are the right column. Neighbouring tiles end up 16dp apart, while the
      // outer edges get no side padding.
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

/*
 * Renders one ZaldeniaCommand as a menu-style row: its Text on a single line, a right-arrow icon
 * and a divider beneath. Only the text is bound. The layout is fixed once in the constructor, and
 * nothing here changes the arrow or the divider afterwards.
 */
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{  
  public class DialogItem : BaseViewHolder<ZaldeniaCommand>
  {
    readonly LinearLayout _holder;
    readonly TextView _title;
    readonly ImageView _arrow;
    readonly View _divider;
    
    public DialogItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
      var ctx = itemView.Context;  
      
      ((LinearLayout)itemView).Orientation = Orientation.Vertical;
      // itemView was just cast to LinearLayout, so it must be one; this fixed-height holder row is
      // its first child, stacked above the divider.
      _holder = ViewBuilder.CreateView<LinearLayout>(ctx, ViewBuilder.Match, Dimensions.MenuItemHeight);
      _holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
      _holder.SetPadding(Dimensions.Padding, 0);
      itemView.AddView(_holder);

      // Zero width with the weight 1 set after adding makes the title fill the row up to the
      // arrow. With one line and an end ellipsis, a long command text neither grows the row nor
      // pushes the arrow out, and the right margin keeps it clear of the icon.
      _title = ViewBuilder.CreateView<TextView>(ctx, 0, ViewBuilder.Match);
      _title.SetTextColor(Colors.Text.ToColor());
      _title.SetMaxLines(1);
      _title.SetFont(Fonts.Regular);
      _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
      _title.SetMarginRight(Dimensions.Padding);
      _title.SetSize(Dimensions.TextSize);
      _title.Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
      _holder.AddView(_title);
      _title.SetWeight(1f);

      // The arrow has no weight, so it keeps its ButtonIconSize and stays at the right end of the
      // row.
      _arrow = ViewBuilder.CreateView<ImageView>(ctx, Dimensions.ButtonIconSize);
      _arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
      _holder.AddView(_arrow);

      _divider = ViewBuilder.CreateView<AppHorizontalDivider>(ctx, ViewBuilder.Match, Dimensions.DividerHeight);
      itemView.AddView(_divider);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<DialogItem, ZaldeniaCommand>();
      set.Bind(_title).For("Text").To(x => x.Text);
      set.Apply();
    }
  }
}

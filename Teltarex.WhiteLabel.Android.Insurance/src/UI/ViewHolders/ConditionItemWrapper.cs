/*
 * Builds a list row entirely in code for a ConditionWrapper item. The constructor turns the passed
 * item view into a vertical stack holding a white row above a divider line. The row lays out a
 * title and a right-arrow icon side by side. Bind then links the title's text to the item's Title.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
  public class ConditionItemWrapper : BaseViewHolder<ConditionWrapper>
  {
    private readonly LinearLayout _holder;
    private readonly TextView _title;
    private readonly ImageView _arrow;
    private readonly View _divider;

    private Context _context;

    public ConditionItemWrapper(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
      _context = itemView.Context;
      ((LinearLayout)itemView).Orientation = Orientation.Vertical;
      _holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
      _holder.SetMinimumHeight(Dimensions.MenuItemHeight);
      _holder.SetGravity(GravityFlags.CenterVertical);
      _holder.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);
      _holder.SetBackgroundColor(Colors.White.ToColor());
      itemView.AddView(_holder);

      // A width of 0 plus the weight of 1 set below lets the title fill the space the arrow
      // leaves.
      _title = ViewBuilder.CreateView<TextView>(_context, 0, ViewBuilder.Wrap);
      _title.SetTextColor(Colors.Text.ToColor());
      _title.SetMarginRight(Dimensions.Padding);
      _title.SetSize(Dimensions.TextSize);
      _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
      _holder.AddView(_title);
      _title.SetWeight(1);

      _arrow = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
      _arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
      _holder.AddView(_arrow);

      _divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match, Dimensions.DividerHeight);
      itemView.AddView(_divider);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<ConditionItemWrapper, ConditionWrapper>();
      // Only the title is data-bound; the arrow and divider look the same on every row.
      set.Bind(_title).For("Text").To(x => x.Title);
      // None of the bindings declared on the set take effect until Apply runs.
      set.Apply();
    }
  }
}

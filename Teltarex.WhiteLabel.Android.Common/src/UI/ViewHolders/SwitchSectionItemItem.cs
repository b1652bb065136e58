/*
 * Builds a settings row: a bold title and a regular subtitle stacked on the left, a switch on the
 * right, and a divider underneath. The constructor assembles the layout once. Bind connects Title,
 * SubTitle and Value of the SwitchSectionItem to the two texts and to the switch's checked state.
 */
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.UI;
using AndroidX.AppCompat.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Util = Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
  public class SwitchSectionItemItem : BaseViewHolder<SwitchSectionItem>
  {
    global::Android.Content.Context _context;
    TextView _title;
    TextView _subTitle;
    SwitchCompat _toggle;

    public SwitchSectionItemItem(ViewGroup itemView, IMvxAndroidBindingContext context)
      : base(itemView, context)
    {
      _context = itemView.Context;
      ((LinearLayout) ItemView).Orientation = Orientation.Vertical;

      // The horizontal holder centers the text column and the switch vertically, so a multi-line
      // subtitle leaves the switch in the middle of the row's height.
      var holder = _context.CreateView<LinearLayout>(Util.Match, Util.Wrap);
      holder.Orientation = Orientation.Horizontal;
      holder.SetPadding(Dimensions.Padding);
      holder.SetGravity(GravityFlags.CenterVertical);

      // Zero width plus the weight of 1 set after it is added makes the text column take the row's
      // remaining width. The switch keeps its natural size on the right, and the right padding
      // keeps the text off the switch.
      var cols = _context.CreateView<LinearLayout>(0, Util.Wrap);
      cols.Orientation = Orientation.Vertical;
      cols.SetPaddingRight(Dimensions.Padding);

      _title = _context.CreateView<TextView>(Util.Match, Util.Wrap);
      _title.SetSize(Dimensions.TextSize);
      _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
      _title.SetTextColor(Colors.Text.ToColor());

      _subTitle = _context.CreateView<TextView>(Util.Match, Util.Wrap);
      _subTitle.SetSize(Dimensions.ValueSize);
      _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
      _subTitle.SetTextColor(Colors.Text.ToColor());
      // Subtitles are capped at four lines, which keeps the row height bounded for long text.
      _subTitle.SetMaxLines(4);

      cols.AddView(_title);
      cols.AddView(_subTitle);
      holder.AddView(cols);
      cols.SetWeight(1f);

      _toggle = _context.CreateView<SwitchCompat>(Util.Wrap, Util.Wrap);
      holder.AddView(_toggle);

      itemView.AddView(holder);
      itemView.AddView(new AppHorizontalDivider(_context));
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<SwitchSectionItemItem, SwitchSectionItem>();

      set.Bind(_title).For(x => x.Text).To(x => x.Title);
      set.Bind(_subTitle).For(x => x.Text).To(x => x.SubTitle);
      set.Bind(_toggle).For(x => x.Checked).To(x => x.Value);

      set.Apply();
    }
  }
}

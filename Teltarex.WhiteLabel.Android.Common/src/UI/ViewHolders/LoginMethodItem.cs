/*
 * Builds one row of a login-method list: a single-line title on the left and a radio button on the
 * right, inside a fixed-height horizontal strip with a divider beneath. The constructor lays the
 * views out once. Bind ties the title text to Title and the radio's checked state to Selected on
 * the bound LoginmethodHelper, so the row shows selection only through that binding.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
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
  public class LoginMethodItem : BaseViewHolder<LoginmethodHelper>
  {
    readonly LinearLayout _holder;
    readonly TextView _title;
    readonly AppCompatRadioButton _radio;
    readonly View _divider;

    public LoginMethodItem(ViewGroup itemView, IMvxAndroidBindingContext context)
      : base(itemView, context)
    {
      var ctx = itemView.Context;
      ((LinearLayout) ItemView).Orientation = Orientation.Vertical;

      _holder = ctx.CreateView<LinearLayout>(Util.Match, Dimensions.MenuItemHeight);
      _holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
      _holder.SetPadding(Dimensions.Padding, 0);
      itemView.AddView(_holder);

      // Zero width plus the weight of 1 set below lets the title take all the space beside the
      // radio. With one max line and end ellipsizing, a long title is cut with an ellipsis instead
      // of pushing the radio off the row.
      _title = ctx.CreateView<TextView>(0, Util.Match);
      _title.SetTextColor(Colors.Text.ToColor());
      _title.SetMaxLines(1);
      _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
      _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
      _title.SetMarginRight(Dimensions.Padding);
      _title.SetSize(Dimensions.TextSize);
      _title.Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
      _holder.AddView(_title);
      _title.SetWeight(1);

      // Both the unchecked and the checked state map to the same primary color, so the radio keeps
      // one tint whether or not the method is selected.
      var list = new ColorStateList(new[]
      {
        new[] {-global::Android.Resource.Attribute.StateChecked},
        new[] {global::Android.Resource.Attribute.StateChecked}
      }, new[] {(int) Colors.Primary.ToColor(), (int) Colors.Primary.ToColor()});

      _radio = ctx.CreateView<AppCompatRadioButton>(Util.Wrap);
      // With the radio not clickable, taps on it do not toggle it directly; its checked state
      // follows the bound Selected value.
      _radio.Clickable = false;
      _radio.SupportButtonTintList = list;
      _holder.AddView(_radio);

      _divider = ctx.CreateView<AppHorizontalDivider>(Util.Match, Dimensions.DividerHeight);
      itemView.AddView(_divider);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<LoginMethodItem, LoginmethodHelper>();

      set.Bind(_title).For(x => x.Text).To(x => x.Title);
      set.Bind(_radio).For(x => x.Checked).To(x => x.Selected);

      set.Apply();
    }
  }
}

/*
 * Builds one notification card for a list: a white rounded row with a left slot and a right column
 * holding a bold title, a subtitle and a forward text button. The constructor builds the whole
 * view tree once. It then calls the abstract Style so each subclass can fill the left slot and
 * restyle the shared views. Only after that does it set the card's bottom margin and attach the
 * card. Action wires a command to the button and shows the button only when a command is present.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
  /// <summary>
  /// T must derive from BaseNotificationHelper; the layout here never reads T, so each subclass
  /// decides how its data reaches the views.
  /// </summary>
  public abstract class BaseNotificationItem<T> : BaseViewHolder<T> where T : BaseNotificationHelper
  {    
    /// <summary>
    /// Left slot, centred and left empty here; it is protected, like the text views and button, so
    /// Style and subclasses can put content in it. _right is private, so subclasses reach the right
    /// column only through _title, _subTitle and _button.
    /// </summary>
    protected LinearLayout _left;
    LinearLayout _right;
    protected TextView _title;
    protected TextView _subTitle;
    protected AppButton _button;

    /// <summary>
    /// Called from the base constructor after every view exists. In C# this runs before the
    /// subclass constructor body, so an override must not rely on anything that body assigns.
    /// </summary>
    protected abstract void Style();

    protected BaseNotificationItem(global::Android.Views.ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {      
      itemView.SetPadding(Dimensions.Padding, 0);
      var item = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, Dimensions.NotificationItemHeight);
      item.Orientation = global::Android.Widget.Orientation.Horizontal;
      item.SetGravity(global::Android.Views.GravityFlags.CenterVertical);

      // A GradientDrawable rather than a plain background colour, so the card can have rounded
      // corners.
      var background = new GradientDrawable();
      background.SetCornerRadius(Dimensions.NotificationRadius);
      background.SetColor(global::Android.Graphics.Color.White);
      item.Background = background;

      _left = ViewBuilder.CreateView<LinearLayout>(Context, Dimensions.NotificationItemHeight);
      _left.SetGravity(global::Android.Views.GravityFlags.Center);
      item.AddView(_left);

      // Zero width plus the weight 1 set below lets the column take whatever width remains after
      // _left, keeping the texts and button inside the card.
      _right = ViewBuilder.CreateView<LinearLayout>(Context, 0, ViewBuilder.Wrap);
      _right.Orientation = global::Android.Widget.Orientation.Vertical;
      _right.SetPadding(Dimensions.Padding, 0);

      _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
      _title.SetFont(Fonts.Bold);
      _title.SetSize(Dimensions.NotificationTitleSize);
      _title.SetTextColor(Colors.Text.ToColor());
      _right.AddView(_title);

      _subTitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
      _subTitle.SetFont(Fonts.Regular);
      _subTitle.SetSize(Dimensions.TextSize);
      _subTitle.SetTextColor(Colors.Text.ToColor());
      _right.AddView(_subTitle);

      _button = ViewBuilder.CreateView<AppButton>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
      _button.SetButtonType(ButtonType.Text, ColorScheme.Secondary, false);
      // Tinting is off so the forward icon keeps its own colours instead of the button's scheme
      // colour.
      _button.EnableIconTint = false;
      _button.SetIcon(Images.IconForward.ToDrawable());
      _right.AddView(_button);

      item.AddView(_right);
      _right.SetWeight(1f);

      Style();
      item.SetMarginBottom(Dimensions.Padding);

      itemView.AddView(item);
    }

    /// <summary>
    /// The notice's action, run by the forward button (hidden when there is none). SetCommand also
    /// subscribes the button to the command and lets it take the tap.
    /// </summary>
    public Zaldenia.Core.Commands.ZaldeniaCommand Action
    {
      set
      {
        _button.SetCommand(value);
        // Gone rather than Invisible, so a card without an action leaves no empty space under the
        // subtitle.
        _button.Visibility = value == null ? global::Android.Views.ViewStates.Gone : global::Android.Views.ViewStates.Visible;
      }
    }
  }
}

/*
 * Shows a CommandListItem as one full-width button of the standard button height inside padding,
 * with the button's Command bound to the item's Command.
 */
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
  public class CommandListView : BaseViewHolder<CommandListItem>
  {
    AppButton2 _button;
    public CommandListView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
      itemView.SetPadding(Dimensions.Padding);
      // Match width fills the padded item view, while the height is fixed at
      // Dimensions.ButtonHeight rather than following the content.
      _button = ViewBuilder.CreateView<AppButton2>(Context, ViewBuilder.Match, Dimensions.ButtonHeight);
      itemView.AddView(_button);
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<CommandListView, CommandListItem>();
      set.Bind(_button).For("Command").To(x => x.Command);

      set.Apply();
    }
  }
}

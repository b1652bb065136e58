/*
 * Builds a padded row containing one full-width MultiLineIconUnderlineButton for an
 * UnderlineButtonSectionItem. Only the button's Command is bound to the item's Command. No other
 * button property is set from the item in this file.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

public class UnderlineButtonListItem : BaseViewHolder<UnderlineButtonSectionItem>
{
    private readonly MultiLineIconUnderlineButton _button;

    public UnderlineButtonListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        itemView.SetPadding(Dimensions.Padding);
        _button = Context!.CreateView<MultiLineIconUnderlineButton>(ViewBuilder.Match, ViewBuilder.Wrap);
        itemView.AddView(_button);
    }

    protected override void Bind()
    {
        var bindingSet = this.CreateBindingSet<UnderlineButtonListItem, UnderlineButtonSectionItem>();
        
        bindingSet.Bind(_button).For(nameof(_button.Command)).To(x => x.Command);
        
        bindingSet.Apply();
    }
}

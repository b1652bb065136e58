/*
 * Builds a padded row holding one text-style AppButton for a TextButtonSectionItem. Bind links the
 * button's Command to the item. It also binds two properties of this holder, BackgroundColor and
 * Alignment, whose setters apply the values to the row view. In this way the row color and the
 * button's horizontal placement follow the item.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

public class TextButtonItem : BaseViewHolder<TextButtonSectionItem>
{
    private ViewGroup? _itemView;
    private AppButton _button;
    /// <summary>
    /// Kept so the getter returns the last alignment that was set.
    /// </summary>
    private Alignment _alignment;

    public TextButtonItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        _itemView = itemView;
        _itemView.SetPadding(Dimensions.Padding);
        _button = Context!.CreateView<AppButton>(ViewBuilder.Wrap, Dimensions.ButtonHeight);
        _button.SetButtonSize(ButtonSizeType.Wrap);
        _button.SetButtonType(ButtonType.Text, ColorScheme.Secondary);
        _button.EnableIconTint = false;
        _button.SingleLine = false;
        _button.DisableTransition = true;
        itemView.AddView(_button);
    }

    public Alignment Alignment
    {
        get => _alignment;
        set
        {
            _alignment = value;
            if (_itemView is null) return;
            
            // Center gives CenterHorizontal | Top, which puts the button at the top center. Any
            // value other than Left, Center or Right leaves the gravity unchanged. The casts
            // require the row view to be a LinearLayout.
            switch (_alignment)
            {
                case Alignment.Left:
                    ((LinearLayout)_itemView).SetGravity(GravityFlags.Left | GravityFlags.Top);
                    break;
                case Alignment.Center:
                    ((LinearLayout)_itemView).SetGravity(GravityFlags.CenterHorizontal | GravityFlags.Top);
                    break;
                case Alignment.Right:
                    ((LinearLayout)_itemView).SetGravity(GravityFlags.Right | GravityFlags.Top);
                    break;
            }
        }
    }
    
    public ZaldeniaColor BackgroundColor
    {
        set
        {
            // A null color leaves the current background as it is.
            if (value is not null)
                _itemView?.SetBackgroundColor(value.ToColor());
        }
    }

    protected override void Bind()
    {
        var bindingSet = this.CreateBindingSet<TextButtonItem, TextButtonSectionItem>();
        
        bindingSet.Bind(_button).For(nameof(_button.Command)).To(x => x.Command);
        // Bind() without a target binds to this holder, which routes the item's values into the
        // setters above.
        bindingSet.Bind().For(nameof(BackgroundColor)).To(x => x.BackgroundColor);
        bindingSet.Bind().For(nameof(Alignment)).To(x => x.Alignment);
        
        bindingSet.Apply();
    }

}

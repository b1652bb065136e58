/*
 * Builds a padded white notice row for a SecondaryNoticeHelper: a colored indicator on the left
 * and, beside it, a bold primary-colored title above an AppWebView that renders the notice's
 * DisplayHtml. Bind links the title's text, visibility and click command, the web view's data and
 * the indicator color to the item. The same TitleCommand is also bound to this holder's write-only
 * TitleCommand property. That property underlines the title whenever a command is present and
 * restores the original paint flags when there is none.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

public class SecondaryNoticeHelperItem : BaseViewHolder<SecondaryNoticeHelper>
{
    private readonly TextView _title;
    private readonly AppWebView _text;
    private readonly NoticeIndicator _indicator;

    /// <summary>
    /// Captured right after the title is created and before any underline is applied, so the null
    /// case of TitleCommand restores the unmodified flags.
    /// </summary>
    private readonly PaintFlags _defaultPaintFlags;
    
    public SecondaryNoticeHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        itemView.SetPadding(Dimensions.Padding);
        itemView.SetBackgroundColor(Colors.White.ToColor());
        
        LinearLayout rootLayout = Context!.CreateView<LinearLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
        rootLayout.Orientation = Orientation.Horizontal;
        
        _indicator = Context.CreateView<NoticeIndicator>();
        _indicator.SetMarginRight(Dimensions.Padding);
        
        // A width of 0 together with SetWeight(1) below lets the text column fill the width left
        // beside the indicator.
        LinearLayout childLayout = Context.CreateView<LinearLayout>(0, ViewBuilder.Wrap);
        childLayout.Orientation = Orientation.Vertical;

        _title = Context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
        _title.SetFont(Fonts.Bold);
        _title.SetTextColor(Colors.Primary.ToColor());
        _title.SetSize(Dimensions.TextSize);
        _defaultPaintFlags = _title.PaintFlags;
        
        _text = Context.CreateView<AppWebView>(ViewBuilder.Match, ViewBuilder.Wrap);
        
        childLayout.AddView(_title);
        childLayout.AddView(_text);

        rootLayout.AddView(_indicator);
        rootLayout.AddView(childLayout);

        childLayout.SetWeight(1);

        itemView.AddView(rootLayout);
    }

    public ZaldeniaCommand TitleCommand
    {
        // A non-null command replaces the flags with UnderlineText alone rather than adding it to
        // them. A null command puts back the flags saved in the constructor.
        set => _title.PaintFlags = (value is not null)
            ? PaintFlags.UnderlineText
            : _defaultPaintFlags;
    }

    protected override void Bind()
    {
        var bindingSet = this.CreateBindingSet<SecondaryNoticeHelperItem, SecondaryNoticeHelper>();

        bindingSet.Bind(_title).For(nameof(_title.Text)).To(x => x.Title);
        bindingSet.Bind(_title).For(nameof(_title.Visibility)).To(x => x.Title).WithConversion(new StringToVisibilityConverter());
        bindingSet.Bind(_text).For(nameof(_text.Data)).To(x => x.DisplayHtml);
        bindingSet.Bind(_indicator).For(nameof(_indicator.Color)).To(x => x.Color);
        bindingSet.Bind(_title).For(nameof(_title.Click)).To(x => x.TitleCommand);
        // Binding the holder itself is what triggers the underline setter whenever the item's
        // command changes.
        bindingSet.Bind(this).For(nameof(TitleCommand)).To(x => x.TitleCommand);
        
        bindingSet.Apply();
    }
}

/*
 * Shows a section heading in the notification list. The row holds a single padded, title-font
 * TextView, and Bind fills its text from NotificationTitleHelper.Title.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Font = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;

public class NotificationTitleHelperItem : BaseViewHolder<NotificationTitleHelper>
{
    private TextView _title;

    public NotificationTitleHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        itemView.SetPadding(Dimensions.Padding, 0);

        _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _title.SetFont(Font.Title);
        _title.SetSize(Dimensions.OverviewTileTextSize);
        _title.SetTextColor(Core.UI.Colors.Text.ToColor());
        // The vertical margin spaces the heading apart from the cards above and below it, and the
        // row padding handles the horizontal inset.
        _title.SetMargins(0, Dimensions.Padding);
        itemView.AddView(_title);
    }

    /// <summary>
    /// Only Title is bound, so the row's text follows that property.
    /// </summary>
    protected override void Bind()
    {
        var set = this.CreateBindingSet<NotificationTitleHelperItem, NotificationTitleHelper>();
        set.Bind(_title).For(nameof(TextView.Text)).To(x => x.Title);
        set.Apply();
    }
}

/*
 * A list row that shows a FinancialTitleHelper. The constructor builds a vertical layout with a
 * bold title over a smaller subtitle. Bind links the title text directly, and routes the subtitle
 * through the SubTitle property, which also hides the subtitle when it has no text.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Core.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
    /// <summary>
    /// The heading above a group of invoices: a bold title with a smaller subtitle below it.
    /// </summary>
    public class FinancialTitleHelperItem : BaseViewHolder<FinancialTitleHelper>
    {
        private readonly TextView _title;
        private readonly TextView _subTitle;

        /// <summary>
        /// itemView must be a LinearLayout: the constructor casts it to set a vertical orientation,
        /// and any other ViewGroup makes that cast throw InvalidCastException.
        /// </summary>
        public FinancialTitleHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var itemContext = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            itemView.SetBackgroundColor(CoreColors.Background.ToColor());
            itemView.SetPadding(BaseResources.Dimensions.Padding, 12.DpToPx());

            _title = ViewBuilder.CreateView<TextView>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Bold);
            _title.SetSize(BaseResources.Dimensions.ValueSize);
            _title.SetTextColor(CoreColors.Text.ToColor());
            itemView.AddView(_title);

            _subTitle = ViewBuilder.CreateView<TextView>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(BaseResources.Fonts.Regular);
            _subTitle.SetSize(BaseResources.Dimensions.LabelSize);
            _subTitle.SetTextColor(CoreColors.Text.ToColor());
            itemView.AddView(_subTitle);
        }

        public string SubTitle
        {
            // Write-only target for the binding. Null, empty or whitespace text collapses the
            // subtitle to Gone, so it takes no space: for example "  " hides it and "Paid" shows
            // it. The visibility is set on every update, so a row that hid its subtitle for an
            // earlier item shows it again for the next item that has text.
            set
            {
                _subTitle.Text = value;
                _subTitle.Visibility = string.IsNullOrWhiteSpace(value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<FinancialTitleHelperItem, FinancialTitleHelper>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(this).For(nameof(SubTitle)).To(x => x.SubTitle);
            set.Apply();
        }
    }
}

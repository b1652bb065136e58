/*
 * Builds a 64-high list row for a Correspondence item. The row holds an icon loaded by the name
 * IconPdf, a two-line text column that takes the spare width, then an action label and a forward
 * icon, with a divider under the row. Constants.ButtonIconAlignLeft decides whether the icon comes
 * before or after the label. Bind links the title, the subtitle and the label to the item's Title,
 * Id and DisplayViewText.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using JavaObject = Java.Lang.Object;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.ListItems
{
    public class CorrespondenceItem : BaseViewHolder<Correspondence>
    {
        private Context _context;

        private TextView _title;
        private TextView _subTitle;
        private TextView _view;

        public CorrespondenceItem(ViewGroup itemView, MvvmCross.Platforms.Android.Binding.BindingContext.IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The row container must be a LinearLayout for the cast below. It is set vertical so
            // the row and the divider stack.
            _context = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var content = ViewBuilder.CreateView<LinearLayout>(
                _context,
                ViewBuilder.Match,
                64.DpToPx());

            content.Orientation = Orientation.Horizontal;
            content.SetGravity(GravityFlags.CenterVertical);
            content.SetPadding(Dimensions.Padding, 0);

            var pdfIcon = ViewBuilder.CreateView<ImageView>(
                _context,
                Dimensions.ButtonIconSize,
                Dimensions.ButtonIconSize);

            // This icon is looked up by a string name, unlike the forward icon, which comes from
            // the Images class.
            pdfIcon.SetImageDrawable("IconPdf".ToDrawable());
            pdfIcon.SetMarginRight(Dimensions.Padding);

            // A width of 0 together with SetWeight(1) after it is added makes this column take all
            // the width left over by the fixed-size icons and the wrap-width label. Because of
            // this, long titles do not push the label out of the row.
            var layout = ViewBuilder.CreateView<LinearLayout>(
               _context,
               0,
               ViewBuilder.Wrap);

            layout.Orientation = Orientation.Vertical;

            _title = ViewBuilder.CreateView<TextView>(
                _context,
                ViewBuilder.Match,
                ViewBuilder.Wrap);

            TextUtils.SetFont(_title, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            TextUtils.SetSize(_title, (float)Dimensions.TextSize);
            _title.SetTextColor(Colors.Text.ToColor());

            _subTitle = ViewBuilder.CreateView<TextView>(
                _context,
                ViewBuilder.Match,
                ViewBuilder.Wrap);

            TextUtils.SetFont(_subTitle, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            TextUtils.SetSize(_subTitle, (float)Dimensions.LabelSize);
            _subTitle.SetTextColor(Colors.Text.ToColor());


            layout.AddView(_title);
            layout.AddView(_subTitle);

            // Wrap width sizes the label to DisplayViewText, and because it has no weight it keeps
            // its full width.
            _view = ViewBuilder.CreateView<TextView>(
              _context,
              ViewBuilder.Wrap,
              ViewBuilder.Wrap);

            TextUtils.SetFont(_view, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            TextUtils.SetSize(_view, (float)Dimensions.TextSize);
            _view.SetTextColor(Colors.Primary.ToColor());

            var icon = ViewBuilder.CreateView<ImageView>(
                _context,
                Dimensions.ButtonIconSize,
                Dimensions.ButtonIconSize);

            icon.SetImageDrawable(Images.IconForward.ToDrawable());
            icon.SetColorFilter(Colors.Primary.ToColor());

            content.AddView(pdfIcon);
            content.AddView(layout);
            layout.SetWeight(1);

            // With the flag set, the order is icon then label, and the icon's gap is on its right.
            // Otherwise the order is label then icon, and the gap is on its left. Either way the
            // gap falls between icon and label.
            if (Constants.ButtonIconAlignLeft)
            {
                content.AddView(icon);
                content.AddView(_view);
                icon.SetMarginRight(Dimensions.Padding / 2);
            }
            else
            {
                content.AddView(_view);
                content.AddView(icon);
                icon.SetMarginLeft(Dimensions.Padding / 2);
            }

            itemView.AddView(content);

            // The divider is added after the content, so it sits below each row.
            itemView.AddView(new AppHorizontalDivider(_context));
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<CorrespondenceItem, Correspondence>();
            set.Bind(_title).For("Text").To(x => x.Title);
            // The subtitle line shows the item's Id rather than a descriptive field.
            set.Bind(_subTitle).For("Text").To(x => x.Id);
            set.Bind(_view).For("Text").To(x => x.DisplayViewText);
            set.Apply();
        }
    }
}

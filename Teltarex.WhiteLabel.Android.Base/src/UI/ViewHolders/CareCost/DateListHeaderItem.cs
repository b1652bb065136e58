/*
 * Builds a date-list section header: a 30 dp high bar in the light primary colour holding one
 * title label, bound to the DateListItem's Title. The title is limited to one line and cut with an
 * ellipsis at its end, so long text never grows the fixed-height bar.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost
{
    public class DateListHeaderItem : BaseViewHolder<DateListItem>
    {
        private TextView _title;

        public DateListHeaderItem(ViewGroup itemView, IMvxAndroidBindingContext context)
            : base(itemView, context)
        {
            var _context = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            // The height is fixed at 30 dp converted to pixels rather than wrapping its content,
            // so the header keeps one size whatever its text.
            var holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewExtensions.DpToPx(30));
            holder.SetGravity(GravityFlags.CenterVertical);
            holder.SetPadding(Dimensions.Padding, 0);
            holder.SetBackgroundColor(Colors.PrimaryLight.ToColor());

            _title = ViewBuilder.CreateView<TextView>(_context, 0, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetFont(Fonts.Regular);
            _title.SetMaxLines(1);
            _title.SetSize(Dimensions.LabelSize);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            _title.SetMarginRight(Dimensions.Padding);
            
            holder.AddView(_title);
            // Zero width plus weight 1 stretches the title across the bar, and the right margin
            // keeps the ellipsis away from the bar's edge.
            _title.SetWeight(1);

            itemView.AddView(holder);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<DateListHeaderItem, DateListItem>();

            set.Bind(_title)
               .For(nameof(TextView.Text))
               .To(x => x.Title);

            set.Apply();
        }
    }
}

/*
 * Builds and binds a list row for a CareActivity: a title stacked over a bold description inside a
 * padded block at least 64 dp high, followed by a horizontal divider. The constructor creates all
 * views once. Bind wires the two labels to the item's Title and DisplayDescription. Update only
 * decides whether the divider shows, based on the row's position among all rows.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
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
    public class CareActivityItem : BaseViewHolder<CareActivity>
    {
        private Context _context;

        private TextView _title;
        private TextView _text;
        private AppHorizontalDivider _divider;

        public CareActivityItem(ViewGroup itemView, IMvxAndroidBindingContext context)
            : base(itemView, context)
        {
            // The context comes from the container, and the cast below requires that container to
            // be a LinearLayout, otherwise it throws InvalidCastException.
            _context = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            // 64 dp is converted to pixels, so the block keeps that height on any screen density
            // even when both labels are short; the CenterVertical gravity then centres the labels
            // inside it.
            holder.SetMinimumHeight(ViewExtensions.DpToPx(64));
            holder.Orientation = Orientation.Vertical;
            holder.SetPadding(Dimensions.Padding * 2, Dimensions.Padding);
            holder.SetGravity(GravityFlags.CenterVertical);

            _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetBackgroundColor(Colors.White.ToColor());
            _title.SetSize(Dimensions.LabelSize);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetFont(Fonts.Regular);
            holder.AddView(_title);

            _text = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _text.SetBackgroundColor(Colors.White.ToColor());
            _text.SetSize(Dimensions.TextSize);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetFont(Fonts.Bold);
            holder.AddView(_text);

            itemView.AddView(holder);

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context);
            _divider.SetMargins(Dimensions.Padding, 0);
            // Stays hidden until Update sets the divider state for the row's actual position.
            _divider.Visibility = ViewStates.Gone;
            itemView.AddView(_divider);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<CareActivityItem, CareActivity>();

            set.Bind(_title)
               .For(nameof(TextView.Text))
               .To(x => x.Title);

            set.Bind(_text)
               .For(nameof(TextView.Text))
               .To(x => x.DisplayDescription);

            set.Apply();
        }

        public override void Update(CareActivity data, int position, int total)
        {
            // Every call assigns one of the two states, so a reused holder never keeps the divider
            // state of its previous row; with total 5, position 4 gets Gone and positions 0 to 3
            // get Visible.
            _divider.Visibility = position == total - 1
                                      ? ViewStates.Gone
                                      : ViewStates.Visible;
        }
    }
}

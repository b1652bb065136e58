/*
 * Shows one point-of-interest search result as a vertical row: a bold title and a gray address
 * line, with a divider underneath. The title follows the item's Title through an MvvmCross binding
 * set up in Bind. Update rebuilds the address text from the item's parts on each call and hides
 * the line when none are filled in.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.PatientTransport.UI.ViewHolders
{
    /// <summary>
    /// Search result of a point of interest (hospital, clinic): its name in bold over its address,
    /// then a divider.
    /// </summary>
    public class PointOfInterestItem : BaseViewHolder<PointOfInterest>
    {
        private readonly TextView _title;
        /// <summary>
        /// Written only by Update, never bound.
        /// </summary>
        private readonly TextView _address;

        public PointOfInterestItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var holder = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            holder.Orientation = Orientation.Vertical;
            // MenuItemHeight matches the skeleton placeholder's row, and centering keeps a
            // title-only row vertically centered.
            holder.SetMinimumHeight(Dimensions.MenuItemHeight);
            holder.SetGravity(GravityFlags.CenterVertical);
            holder.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);
            itemView.AddView(holder);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetFont(Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            holder.AddView(_title);

            _address = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _address.SetTextColor(Colors.Gray.ToColor());
            _address.SetFont(Base.Common.Resources.Fonts.Regular);
            _address.SetSize(Dimensions.TextSize);
            holder.AddView(_address);

            itemView.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(Context, ViewBuilder.Match, Dimensions.DividerHeight));
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<PointOfInterestItem, PointOfInterest>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Apply();
        }

        /// <summary>
        /// data may be null: each part then reads as null, every piece is filtered out and the
        /// address line is hidden.
        /// </summary>
        public override void Update(PointOfInterest data, int position, int total)
        {
            // "Street 12a, 1234 AB City": the parts that are filled in.
            var street = string.Join(" ", new[] { data?.Street, data?.HouseNumber + data?.HouseNumberSuffix }.Where(s => !string.IsNullOrWhiteSpace(s)));
            // Example: Street "Main", HouseNumber "12", suffix "a", ZipCode blank, City "Town"
            // gives street "Main 12a" (number and suffix join without a space) and city "Town".
            var city = string.Join(" ", new[] { data?.ZipCode, data?.City }.Where(s => !string.IsNullOrWhiteSpace(s)));
            // Continuing the example, the text becomes "Main 12a, Town"; a blank street or city
            // drops its side and the comma.
            _address.Text = string.Join(", ", new[] { street, city }.Where(s => !string.IsNullOrWhiteSpace(s)));
            _address.Visibility = string.IsNullOrEmpty(_address.Text) ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}

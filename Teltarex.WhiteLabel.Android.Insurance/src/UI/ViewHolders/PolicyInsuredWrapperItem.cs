/*
 * Builds one row of a recycler list of insured people. The row is a white 62dp strip with a
 * subtitle above a single-line, end-ellipsized name on the left and an amount on the right, inside
 * an outer frame painted PrimaryLight. Bind ties the texts, the subtitle's visibility and the
 * selection highlight to the bound wrapper and its Insured object. Update runs for each position
 * and finds the first and last PolicyInsuredWrapper in the parent list. Only the first gets top
 * padding, and the divider is hidden after the last, so the group reads as one card.
 */
using System.Linq;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using static Zaldenia.Core.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class PolicyInsuredWrapperItem : BaseViewHolder<PolicyInsuredWrapper>
    {
        private readonly Context _context;
        private readonly ViewGroup _itemView;
        private readonly LinearLayout _item;
        private readonly TextView _title;
        private readonly TextView _subTitle;
        private readonly TextView _amount;
        private readonly AppHorizontalDivider _divider;

        /// <summary>
        /// Write-only and set by the binding from Insured.IsSelected. True tints the inner strip
        /// PrimaryLight and false resets it to White, so a recycled row drops an earlier highlight
        /// once the binding fires.
        /// </summary>
        public bool Selected
        {
            set => _item.SetBackgroundColor(value ? Core.UI.Colors.PrimaryLight.ToColor() : Core.UI.Colors.White.ToColor());
        }

        /// <summary>
        /// Gone, not Invisible, removes the subtitle's space, so the name alone is centred in the
        /// strip by its vertical gravity.
        /// </summary>
        public bool HasSubTitle
        {
            get => _subTitle.Visibility == ViewStates.Visible;
            set => _subTitle.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }

        public PolicyInsuredWrapperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;

            // The cast below needs the recycler to supply a LinearLayout; any other ViewGroup
            // throws InvalidCastException. The outer PrimaryLight background shows through the
            // padding that Update sets around the white strip.
            _itemView = itemView;
            ((LinearLayout)_itemView).Orientation = Orientation.Vertical;
            _itemView.SetBackgroundColor(Core.UI.Colors.PrimaryLight.ToColor());

            _item = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, 62.DpToPx());
            _item.Orientation = Orientation.Horizontal;
            _item.SetGravity(GravityFlags.CenterVertical);
            _item.SetPadding(Dimensions.Padding, 0);
            _item.SetBackgroundColor(Core.UI.Colors.White.ToColor());

            // Zero width plus the weight set later makes this column take whatever width the
            // amount leaves. A long name is therefore truncated instead of pushing the amount off
            // the row.
            var lniear = ViewBuilder.CreateView<LinearLayout>(_context, 0, ViewBuilder.Wrap);
            lniear.Orientation = Orientation.Vertical;
            lniear.SetPaddingRight(Dimensions.Padding);

            _subTitle = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _subTitle.SetSize(Dimensions.TabTitleSize);
            _subTitle.SetTextColor(Core.UI.Colors.Text.ToColor());

            _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Core.UI.Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;

            lniear.AddView(_subTitle);
            lniear.AddView(_title);
            
            _amount = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _amount.SetSize(Dimensions.TextSize);
            _amount.SetTextColor(Core.UI.Colors.Text.ToColor());
            
            _item.AddView(lniear);
            lniear.SetWeight(1f);

            _item.AddView(_amount);

            _itemView.AddView(_item);

            // Starts hidden; Update decides for each position whether it shows.
            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match, Dimensions.DividerHeight);
            _divider.Visibility = ViewStates.Gone;
            _itemView.AddView(_divider);
        }

        protected override void Bind()
        {
            // The names passed to For are resolved as strings and must match the Selected and
            // HasSubTitle properties exactly. Apply activates all five bindings.
            var bindings = this.CreateBindingSet<PolicyInsuredWrapperItem, PolicyInsuredWrapper>();

            bindings.Bind(_subTitle).For("Text").To(x => x.Insured.SubTitle);
            bindings.Bind(this).For("HasSubTitle").To(x => x.Insured.HasSubTitle);
            bindings.Bind(_title).For("Text").To(x => x.Insured.DisplayName);
            bindings.Bind(_amount).For("Text").To(x => x.DisplayAmount);
            bindings.Bind(this).For("Selected").To(x => x.Insured.IsSelected);

            bindings.Apply();
        }

        public override void Update(PolicyInsuredWrapper data, int position, int total)
        {
            // The exact type comparison below counts only PolicyInsuredWrapper itself, not
            // subclasses, and IndexOf returns the first equal element. Example: for items [header,
            // W, W, W, footer], start is 1 and end is 3, so row 1 gets top padding and row 3 has
            // no divider; row 2 gets neither.
            var list = ((MvxRecyclerView)ParentRecyclerView).ItemsSource.ConvertToIListItems().ToAppObservableCollection();

            if (list != null)
            {
                var first = list.FirstOrDefault(i => i.GetType() == typeof(PolicyInsuredWrapper));
                var last = list.LastOrDefault(i => i.GetType() == typeof(PolicyInsuredWrapper));

                // With no wrapper in the list, the padding and divider stay as an earlier Update
                // left them.
                if (first == null || last == null)
                    return;

                var endPosition = list.IndexOf(last);
                var startPosition = list.IndexOf(first);

                _itemView.SetPadding(Dimensions.Padding, position == startPosition ? Dimensions.Padding : 0, Dimensions.Padding, 0);
                _divider.Visibility = position == endPosition ? ViewStates.Gone : ViewStates.Visible;
            }
            else
            {
                // Only padding is reset here; the divider keeps its last visibility.
                _itemView.SetPadding(Dimensions.Padding, 0);
            }
        }
    }
}

/*
 * Shows one invoice-like item from DetailViewModel.CurrentItem as a header with a weighted list of
 * its lines below it. CreateView builds every view once and hides the alternatives. The binding
 * set then drives four write-only properties on the activity (IsLoading, ShowIcon, HasSubtitle,
 * IsPartialPayment) that only switch visibility or images, while the texts bind straight to their
 * views. The header container holds three children in order: the skeleton, the single header and
 * the paid/open split. AmountHolder and Divider are the small views that make up the split.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Screens;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Zaldenia.Android.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.Graphics;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.BL.List;
using Android.OS;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.UI;
using System.Timers;
using Zaldenia.Android.Base.Mvx;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Android.Graphics.Drawables;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FinancialActivity : AppActivity<DetailViewModel>
    {
        private AppNavigationBar _topBar;
        
        /// <summary>
        /// These three are the children of the header container. IsPartialPayment picks between
        /// _split and _header, and IsLoading only shows or hides _skeletonHeader.
        /// </summary>
        private LinearLayout _split;
        private SkeletonHeader _skeletonHeader;
        private LinearLayout _header;
        
        /// <summary>
        /// Fills the height below the header and shows the rows of DetailViewModel.Items.
        /// </summary>
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Write-only binding target. The skeleton header is visible only while loading, and the
        /// real header views are not changed here.
        /// </summary>
        public bool IsLoading { set
            {
                // The skeleton is the first child of the header container, so while loading it
                // appears above whichever of _header or _split is visible at that time.
                _skeletonHeader.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// Both icon views get the same image from ShowIcon, and HasSubtitle decides which one is
        /// visible.
        /// </summary>
        private ImageView _titleIcon;
        private ImageView _subTitleIcon;
        private LinearLayout _subTitleContainer;

        public ZaldeniaImage ShowIcon
        {
            set
            {
                // The same image is applied to both icon slots, each with its own drawable
                // instance. A null image clears both slots.
                _titleIcon.SetImageDrawable(value?.ToDrawable());
                _subTitleIcon.SetImageDrawable(value?.ToDrawable());
            }
        }

        /// <summary>
        /// Exactly one icon is visible at a time. The title icon is shown when there is no
        /// subtitle, and the subtitle icon with its container when there is one.
        /// </summary>
        public bool HasSubtitle
        {
            set
            {
                _titleIcon.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                _subTitleIcon.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                // Hiding the container also hides the subtitle text, so without a tag the header
                // is a single row.
                _subTitleContainer.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        /// <summary>
        /// The split layout and the single header are mutually exclusive.
        /// </summary>
        public bool IsPartialPayment 
        {
            set
            {
                _split.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _header.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        /// <summary>
        /// These are text targets filled directly by the binding set. _paid and _open show an
        /// amount and a label inside the split.
        /// </summary>
        private TextView _title;
        private TextView _amount;
        private TextView _subTitle;
        private AmountHolder _paid;
        private AmountHolder _open;

        /// <summary>
        /// Navigation bar; a header with the invoice (icon, title and amount, or the tag as subtitle) that is
        /// replaced by a paid/open split for a partial payment and by a skeleton while loading; then the
        /// invoice lines.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Uses the navigation bar's Background color so the header reads as part of the bar,
            // unlike the white list below.
            var headerContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            headerContainer.Orientation = global::Android.Widget.Orientation.Vertical;
            headerContainer.SetBackgroundColor(CoreColors.Background.ToColor());
            headerContainer.SetPadding(BaseResources.Dimensions.Padding);
            View.AddView(headerContainer);

            _skeletonHeader = ViewBuilder.CreateView<SkeletonHeader>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // Starts gone so nothing flashes before the IsLoading binding sets its first value.
            _skeletonHeader.Visibility = ViewStates.Gone;
            headerContainer.AddView(_skeletonHeader);

            // Single header: icon, title and amount on one row, the subtitle row below it.
            _header = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _header.Orientation = global::Android.Widget.Orientation.Vertical;
            headerContainer.AddView(_header);

            var titleRow = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            titleRow.Orientation = global::Android.Widget.Orientation.Horizontal;
            titleRow.SetGravity(GravityFlags.CenterVertical);
            _header.AddView(titleRow);

            // A square icon of ButtonIconSize. The subtitle icon uses the same size so both rows
            // line up.
            _titleIcon = ViewBuilder.CreateView<ImageView>(this, BaseResources.Dimensions.ButtonIconSize, BaseResources.Dimensions.ButtonIconSize);
            _titleIcon.SetMarginRight(8.DpToPx());
            titleRow.AddView(_titleIcon);

            // Width 0 with weight 1 gives the title all the row width the icon and amount leave,
            // so the amount sits at the right end and a long title wraps instead of pushing it
            // off.
            _title = ViewBuilder.CreateView<TextView>(this, 0, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Bold);
            _title.SetSize(BaseResources.Dimensions.ValueSize);
            _title.SetTextColor(CoreColors.Text.ToColor());
            titleRow.AddView(_title);
            _title.SetWeight(1);

            _amount = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(BaseResources.Fonts.Bold);
            _amount.SetSize(BaseResources.Dimensions.ValueSize);
            _amount.SetTextColor(CoreColors.TotalPriceText.ToColor());
            titleRow.AddView(_amount);

            _subTitleContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitleContainer.Orientation = global::Android.Widget.Orientation.Horizontal;
            _subTitleContainer.SetGravity(GravityFlags.CenterVertical);
            _subTitleContainer.SetMarginTop(4.DpToPx());
            // The subtitle row and its icon start gone and appear only when HasSubtitle is set to
            // true.
            _subTitleContainer.Visibility = ViewStates.Gone;
            _header.AddView(_subTitleContainer);

            _subTitleIcon = ViewBuilder.CreateView<ImageView>(this, BaseResources.Dimensions.ButtonIconSize, BaseResources.Dimensions.ButtonIconSize);
            _subTitleIcon.SetMarginRight(8.DpToPx());
            _subTitleIcon.Visibility = ViewStates.Gone;
            _subTitleContainer.AddView(_subTitleIcon);

            _subTitle = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(BaseResources.Fonts.Regular);
            _subTitle.SetSize(BaseResources.Dimensions.LabelSize);
            _subTitle.SetTextColor(CoreColors.Text.ToColor());
            _subTitleContainer.AddView(_subTitle);

            // Partial payment: what is paid and what is still open, side by side.
            _split = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, 56.DpToPx());
            _split.Orientation = global::Android.Widget.Orientation.Horizontal;
            // Starts gone; IsPartialPayment shows it and hides _header in the same setter.
            _split.Visibility = ViewStates.Gone;
            headerContainer.AddView(_split);

            _paid = new AmountHolder(this);
            _split.AddView(_paid);
            // Setting LayoutParameters after AddView replaces the match-parent parameters
            // AmountHolder gives itself. Width 0 and weight 1 on both holders split the row
            // equally: for a 401 px wide split with a 1 px divider, each holder gets 200 px.
            _paid.LayoutParameters = new LinearLayout.LayoutParams(0, ViewBuilder.Match) { Weight = 1 };

            var divider = new Divider(this);
            _split.AddView(divider);
            divider.LayoutParameters = new LinearLayout.LayoutParams(1.DpToPx(), ViewBuilder.Match);

            _open = new AmountHolder(this);
            _split.AddView(_open);
            _open.LayoutParameters = new LinearLayout.LayoutParams(0, ViewBuilder.Match) { Weight = 1 };

            // Height 0 with weight 1 lets the list take the height left under the header.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            // Each selector pairs a view holder type with the item type it renders. The skeleton
            // detail rows cover the list's loading state.
            _list.AddSelector(typeof(HeaderItem), typeof(HeaderListItem));
            _list.AddSelector(typeof(BaseListItemItem), typeof(BaseListItem));
            _list.AddSelector(typeof(InvoiceLineItem), typeof(InvoiceLine));
            _list.AddSelector(typeof(FinancialTotalHelperItem), typeof(FinancialTotalHelper));
            _list.AddSelector(typeof(SkeletonFinancialDetailItem), typeof(SkeletonFinancialDetail));
            // Row views bind inside the activity's context rather than a separate one.
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            var set = this.CreateBindingSet<FinancialActivity, DetailViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            // These four target the activity itself by property name, because their setters change
            // several views at once rather than a single view property.
            set.Bind(this).For(nameof(IsLoading)).To(vm => vm.IsLoading);
            // All header values come through CurrentItem, so the header shows whichever item the
            // view model currently holds.
            set.Bind(this).For(nameof(ShowIcon)).To(vm => vm.CurrentItem.DetailIcon);
            set.Bind(this).For(nameof(HasSubtitle)).To(vm => vm.CurrentItem.HasTag);
            set.Bind(this).For(nameof(IsPartialPayment)).To(vm => vm.CurrentItem.IsPartialPayment);
            set.Bind(_title).For(v => v.Text).To(vm => vm.CurrentItem.Title);
            set.Bind(_amount).For(v => v.Text).To(vm => vm.CurrentItem.Amount);
            set.Bind(_subTitle).For(v => v.Text).To(vm => vm.CurrentItem.Tag);
            set.Bind(_paid).For(v => v.Amount).To(vm => vm.CurrentItem.AmountPaid);
            // The labels under the amounts come from the view model's T_AmountPaid and
            // T_AmountOpen texts, not from the item.
            set.Bind(_paid).For(v => v.Subtitle).To(vm => vm.T_AmountPaid);
            set.Bind(_open).For(v => v.Amount).To(vm => vm.CurrentItem.AmountOpen);
            set.Bind(_open).For(v => v.Subtitle).To(vm => vm.T_AmountOpen);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
            set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
            // Apply runs after all bindings are declared and all views exist. Until then the
            // hidden defaults set above stay in place.
            set.Apply();
        }
    }

    /// <summary>
    /// A vertical block with a bold amount at the top and a smaller subtitle at the bottom,
    /// separated by a weighted spacer.
    /// </summary>
    public class AmountHolder : LinearLayout
    {
        /// <summary>
        /// Amount and Subtitle read and write these two text views directly.
        /// </summary>
        private TextView _amount;
        private TextView _subTitle;

        public AmountHolder(global::Android.Content.Context context) : base(context)
        {
            Init(context);
        }

        private void Init(global::Android.Content.Context context)
        {
            // Match-parent in both directions is the default when the view is used alone. A parent
            // may replace these parameters, as FinancialActivity does.
            LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            // Centers both texts horizontally within the holder's width.
            SetGravity(GravityFlags.CenterHorizontal);
            Orientation = global::Android.Widget.Orientation.Vertical;

            _amount = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _amount.SetSize(Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.TextSize);
            _amount.SetTextColor(Teltarex.WhiteLabel.Core.UI.Colors.Text.ToColor());

            _subTitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _subTitle.SetSize(Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.LabelSize);
            _subTitle.SetTextColor(Teltarex.WhiteLabel.Core.UI.Colors.Text.ToColor());

            // Child order is amount, spacer, subtitle. The spacer must sit between them for the
            // subtitle to end at the bottom.
            AddView(_amount);

            // A zero-height spacer with weight 1 takes up the remaining height, pushing the
            // subtitle to the bottom edge.
            var space = ViewBuilder.CreateView<View>(context, ViewBuilder.Match, 0);

            AddView(space);
            // The weight is applied after AddView, once the spacer has its LinearLayout
            // parameters.
            space.SetWeight(1);

            AddView(_subTitle);
        }

        public string Amount
        {
            get
            {
                return _amount.Text;
            }
            set
            {
                // Writes straight to the text view with no formatting, so the value must already
                // be a display string.
                _amount.Text = value;
            }
        }

        public string Subtitle
        {
            get
            {
                return _subTitle.Text;
            }
            set
            {
                // Works the same way as Amount, for the label under it.
                _subTitle.Text = value;
            }
        }
    }

    /// <summary>
    /// A filled view in the PrimaryDark color. It matches its parent in both directions unless the
    /// parent constrains it.
    /// </summary>
    public class Divider : View
    {
        public Divider(global::Android.Content.Context context) : base(context)
        {
            Init(context);
        }

        private void Init(global::Android.Content.Context context)
        {
            // These parameters apply only until a parent replaces them. In the split the divider
            // is narrowed to 1 dp.
            LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            SetBackgroundColor(Teltarex.WhiteLabel.Core.UI.Colors.PrimaryDark.ToColor());
        }
    }
}

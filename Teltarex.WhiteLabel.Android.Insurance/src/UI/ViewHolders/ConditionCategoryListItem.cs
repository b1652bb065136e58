/*
 * Defines programmatically built list rows for MvvmCross-bound recycler lists, along with a header
 * view used by one of those rows. ConditionCategoryListItem shows a collapsible header holding one
 * title line above a divider. ChangedPolicyListItem stacks dividers, a ChangedPolicyHeaderView and
 * a nested recycler list. Each holder's Bind links properties of its matching Core.BL.Helpers item
 * to the views. The item's Collapsed value reaches both the header arrow and the visibility of the
 * nested list, so the two stay in step.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Collapsable;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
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
using static Android.Text.TextUtils;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// The row is a vertical stack of a CollapsableHeaderView and a divider, and the title sits
    /// inside the header rather than in the row itself.
    /// </summary>
    public class ConditionCategoryListItem : BaseViewHolder<Core.BL.Helpers.ConditionCategoryListItem>
    {
        private readonly CollapsableHeaderView _header;
        private readonly TextView _title;

        /// <summary>
        /// itemView is cast to LinearLayout, so any other ViewGroup type throws
        /// InvalidCastException here. The header is added before the divider so that the divider
        /// appears below it.
        /// </summary>
        public ConditionCategoryListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            _header = ViewBuilder.CreateView<CollapsableHeaderView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_header);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            // With one line and end ellipsis, a long title is cut with an ellipsis instead of
            // making the row taller.
            _title.SetMaxLines(1);
            _title.Ellipsize = TruncateAt.End;
            _header.AddView(_title);

            var categoryDivider = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(categoryDivider);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ConditionCategoryListItem, Core.BL.Helpers.ConditionCategoryListItem>();
            // The header's Collapsable property is bound by its string name, while Collapsed uses
            // an expression. Nothing reaches the views until Apply runs.
            set.Bind(_header).For("Collapsable").To(x => x.CanToggleCollapse);
            set.Bind(_header).For(v => v.Collapsed).To(x => x.Collapsed);
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Apply();
        }
    }

    /// <summary>
    /// The rows from top to bottom are a divider, the header, a divider, the nested list and a
    /// bottom divider. The list and the bottom divider start hidden and appear only when
    /// IsCollapsed is set to false.
    /// </summary>
    public class ChangedPolicyListItem : BaseViewHolder<Core.BL.Helpers.ChangedPolicyListItem>
    {
        private readonly ViewGroup _itemView;
        private readonly AppHorizontalDivider _topDivider;
        private readonly AppHorizontalDivider _bottomDivider;
        private readonly ChangedPolicyHeaderView _header;
        private readonly AppBaseRecyclerView _list;

        /// <summary>
        /// Like the category row, this requires itemView to be a LinearLayout, or the cast throws.
        /// </summary>
        public ChangedPolicyListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _itemView = itemView;
            ((LinearLayout)_itemView).Orientation = Orientation.Vertical;

            _topDivider = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(_topDivider);

            _header = ViewBuilder.CreateView<ChangedPolicyHeaderView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _itemView.AddView(_header);

            var categoryDivider = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(categoryDivider);

            // The list is created with zero height, and SetWeight(1) is applied only after it has
            // been added to the item view.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, 0);
            // Each selector pairs a view holder type with an item type. Split title items and
            // split items get their own holders, and PlaceholderView is registered against the
            // IListItem interface.
            _list.AddSelector(typeof(SplitTitleListItem), typeof(Core.BL.Helpers.SplitTitleListItem));
            _list.AddSelector(typeof(SplitListItem), typeof(Core.BL.Helpers.SplitListItem));
            _list.AddSelector(typeof(PlaceholderView), typeof(Zaldenia.Core.BL.Contracts.IListItem));
            // The nested list receives this holder's BindingContext.
            _list.BindingContext = BindingContext;
            _itemView.AddView(_list);
            _list.SetWeight(1);


            // The list begins hidden, which matches the collapsed arrow angle of 90 that the
            // header is constructed with.
            _list.Visibility = ViewStates.Gone;

            _bottomDivider = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(_bottomDivider);
            _bottomDivider.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// IsCollapsed is write-only and serves as a binding target by name. True hides the list
        /// and bottom divider and false shows them, while the top divider and header always stay
        /// visible.
        /// </summary>
        public bool IsCollapsed
        {
            set
            {
                _list.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                _bottomDivider.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ChangedPolicyListItem, Core.BL.Helpers.ChangedPolicyListItem>();
            // The same Collapsed value also drives the header's IsCollapsed further down, so the
            // list visibility and the arrow angle change together.
            set.Bind(this).For(nameof(IsCollapsed)).To(x => x.Collapsed);
            set.Bind(_header).For(nameof(ChangedPolicyHeaderView.Title)).To(x => x.Title);
            set.Bind(_header).For(nameof(ChangedPolicyHeaderView.NextAmount)).To(x => x.NextAmount);
            set.Bind(_header).For(nameof(ChangedPolicyHeaderView.NextAmountColor)).To(x => x.NextAmountColor);
            set.Bind(_header).For(nameof(ChangedPolicyHeaderView.SubTitle)).To(x => x.SubTitle);
            set.Bind(_header).For(nameof(ChangedPolicyHeaderView.CurrentAmount)).To(x => x.CurrentAmount);
            set.Bind(_header).For(nameof(ChangedPolicyHeaderView.Collapsable)).To(x => x.CanToggleCollapse);
            set.Bind(_header).For(v => v.IsCollapsed).To(x => x.Collapsed);
            // The nested list's rows come from the item's Items collection and use the selectors
            // registered in the constructor.
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items);
            set.Apply();
        }

        /// <summary>
        /// Update does nothing, so all row content comes from the bindings set up in Bind, and
        /// position and total are ignored.
        /// </summary>
        public override void Update(Core.BL.Helpers.ChangedPolicyListItem data, int position, int total)
        {
        }
    }

    /// <summary>
    /// The header is a horizontal row made of a round icon holder with an arrow, followed by a text
    /// column. The column has two rows: title with next amount, then subtitle with current amount.
    /// </summary>
    public class ChangedPolicyHeaderView : LinearLayout
    {
        private readonly global::Android.Graphics.Drawables.GradientDrawable _bg;
        private readonly global::Android.Widget.LinearLayout _iconHolder;
        private readonly ImageView _icon;
        private readonly TextView _title;
        private readonly TextView _subTitle;
        private readonly TextView _currentAmount;
        private readonly TextView _nextAmount;
        private bool _isCollapsed;

        public ChangedPolicyHeaderView(Context context) : base(context)
        {
            LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);
            SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            Orientation = Orientation.Horizontal;
            // The starting left padding is half of Padding, the same value the Collapsable setter
            // uses for true. For example, with Padding 16 the padding is 8, 16, 32, 16. The int
            // cast truncates, so Padding 15 gives a left padding of 7.
            SetPadding((int) (Dimensions.Padding / 2.0), Dimensions.Padding, Dimensions.Padding * 2, Dimensions.Padding);

            // The icon holder is a 24 dp square whose oval GradientDrawable background draws a
            // circle, with the arrow centred inside it.
            _iconHolder = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(context, 24.DpToPx(), 24.DpToPx());
            _iconHolder.SetGravity(GravityFlags.Center);
            _iconHolder.SetMarginRight((int) (Dimensions.Padding / 2.0));
            _bg = new global::Android.Graphics.Drawables.GradientDrawable();
            _bg.SetColor(Core.UI.Colors.CollapsedArrowBackground.ToColor());
            _bg.SetShape(global::Android.Graphics.Drawables.ShapeType.Oval);
            _iconHolder.Background = _bg;

            _icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.ButtonIconSize);
            _icon.SetImageDrawable(Core.UI.Images.IconArrowRight.ToDrawable());
            _icon.SetColorFilter(Core.UI.Colors.Text.ToColor());
            // The starting rotation of 90 degrees is the same angle the IsCollapsed setter uses
            // when the new value is true.
            _icon.Rotation = 90f;
            _iconHolder.AddView(_icon);
            AddView(_iconHolder);

            // The zero width together with weight 1 gives the text column all of the row width the
            // icon holder does not use.
            var texts = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(context, 0, ViewBuilder.Wrap);
            texts.Orientation = Orientation.Vertical;

            var titles = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            titles.Orientation = Orientation.Horizontal;
            texts.AddView(titles);

            // The zero width and weight 1 let the title fill what the wrap-width next amount
            // leaves on its row, and ellipsize when space runs out.
            _title = ViewBuilder.CreateView<TextView>(context, 0, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.Ellipsize = TruncateAt.End;
            titles.AddView(_title);
            _title.SetWeight(1);

            _nextAmount = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _nextAmount.SetSize(Dimensions.ValueSize);
            _nextAmount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _nextAmount.SetTextColor(Colors.Text.ToColor());
            titles.AddView(_nextAmount);

            var subs = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            subs.Orientation = Orientation.Horizontal;
            texts.AddView(subs);
            // The top margin puts a gap of one Padding between the title row and the subtitle row.
            subs.SetMarginTop(Dimensions.Padding);

            _subTitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetSize(Dimensions.ValueSize);
            _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _subTitle.SetTextColor(Colors.Text.ToColor());
            _subTitle.Ellipsize = TruncateAt.End;
            subs.AddView(_subTitle);
            _subTitle.SetWeight(1);

            _currentAmount = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _currentAmount.SetSize(Dimensions.ValueSize);
            _currentAmount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _currentAmount.SetTextColor(Colors.Text.ToColor());
            subs.AddView(_currentAmount);
            AddView(texts);
            texts.SetWeight(1);
        }

        /// <summary>
        /// The arrow angle is set from the new value (90 collapsed, -90 expanded), and then the
        /// value is stored.
        /// </summary>
        public bool IsCollapsed
        {
            get => _isCollapsed;
            set
            {
                // The default of -90 is the expanded angle, and it is replaced only when the new
                // value is true.
                var angle = -90;
                if (value)
                {
                    angle = 90;
                }

                _icon.Rotation = angle;
                _isCollapsed = value;
            }
        }

        /// <summary>
        /// Collapsable is write-only. False hides the icon holder and widens the left padding from
        /// Padding/2 to Padding*2, for example from 8 to 32 when Padding is 16, which keeps the
        /// text away from the edge. The other three sides stay the same.
        /// </summary>
        public bool Collapsable
        {
            set
            {
                _iconHolder.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                SetPadding(value ? (int) (Dimensions.Padding / 2.0) : Dimensions.Padding * 2, Dimensions.Padding, Dimensions.Padding * 2, Dimensions.Padding);
            }
        }

        /// <summary>
        /// Title and the text setters below it only copy the value into their TextView.
        /// ChangedPolicyListItem.Bind reaches them by name.
        /// </summary>
        public string Title
        {
            set => _title.Text = value;
        }

        public string SubTitle
        {
            set => _subTitle.Text = value;
        }

        public string NextAmount
        {
            set => _nextAmount.Text = value;
        }

        public Zaldenia.Core.UI.ZaldeniaColor NextAmountColor
        {
            set
            {
                // A null color leaves the current text color unchanged. That is the Text color set
                // in the constructor, unless an earlier non-null value replaced it.
                if (value != null)
                {
                    _nextAmount.SetTextColor(value.ToColor());
                }
            }
        }

        public string CurrentAmount
        {
            set => _currentAmount.Text = value;
        }
    }
}

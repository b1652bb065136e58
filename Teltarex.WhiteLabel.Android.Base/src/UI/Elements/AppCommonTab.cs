/*
 * Provides the text tabs and two sub tab bars built on AppTabLayout. The bar creates one
 * AppCommonTab per tab in CreateTabView, passing the title, the attribute and its own Rounded
 * flag. It then flips IsSelectedTab through SetTabSelected as tabs are chosen. Each tab keeps its
 * selection in a field, so changing Rounded or the selection always restyles font, text colour and
 * pill fill together. AppCommonRoundedTabBar only removes the underline, adds padding and switches
 * Rounded on.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Attributes;
using Google.Android.Material.Tabs;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// A text tab of the sub tab bars (policy years, paid/unpaid, ...): its title, bold and in the
    /// selected colour while chosen; rounded tabs get a filled pill while chosen.
    /// </summary>
    public class AppCommonTab : LinearLayout
    {
        private readonly TextView _title;
        /// <summary>
        /// Non-null only while the tab is rounded; IsSelectedTab checks it to choose between pill
        /// colours and plain text colours.
        /// </summary>
        private GradientDrawable _pill;

        public AppCommonTab(Context context) : base(context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewBuilder.Match, ViewBuilder.Match);
            SetGravity(GravityFlags.Center);
            this.SetPadding(Dimensions.Padding / 2, Dimensions.Padding / 2);

            _title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _title.Gravity = GravityFlags.Center;
            _title.SetSingleLine(true);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            _title.SetSize(Dimensions.TabTitleSize);
            AddView(_title);
            // Applies the unselected look at once, so a new tab shows the regular font and the tab
            // text colour before any selection arrives.
            IsSelectedTab = false;
        }

        public string Title
        {
            get => _title.Text;
            set => _title.Text = value;
        }

        /// <summary>
        /// Kept for the bar's AttributeOf, which the base bar reads when a tab is selected to raise
        /// its logging event.
        /// </summary>
        public TabViewModelAttribute Attribute { get; set; }

        /// <summary>
        /// Created lazily on the first set, so tabs that never get a badge carry no extra view.
        /// </summary>
        private TextView _new;

        /// <summary>
        /// A badge after the title (such as "new" for next year's tab); empty hides it.
        /// </summary>
        public string New
        {
            get => _new?.Text;
            set
            {
                if (_new == null)
                {
                    _new = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
                    _new.SetFont(Fonts.Bold);
                    _new.SetSize(Dimensions.TabTitleSize);
                    _new.SetTextColor(Colors.White.ToColor());
                    var badge = new GradientDrawable();
                    badge.SetColor(Colors.Secondary.ToColor());
                    badge.SetCornerRadius(Dimensions.Padding / 2f);
                    _new.Background = badge;
                    _new.SetPadding(Dimensions.Padding / 4, 0);
                    AddView(_new);
                    _new.SetMarginLeft(Dimensions.Padding / 4);
                }
                _new.Text = value;
                // A null or empty value only hides the badge; the view stays and is reused by the
                // next non-empty value.
                _new.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        /// <summary>
        /// Draws the tab as a rounded pill, filled while chosen.
        /// </summary>
        public bool Rounded
        {
            set
            {
                // In CreateTabView's initializer this runs after Title and Attribute are set.
                // Setting false drops both the pill and the background.
                _pill = value ? new GradientDrawable() : null;
                // A radius of half the button height gives round ends to a tab as tall as a
                // button.
                _pill?.SetCornerRadius(Dimensions.ButtonHeight / 2f);
                Background = _pill;
                // Reapplies the current selection so the colours match the new background mode.
                IsSelectedTab = _selected;
            }
        }

        private bool _selected;

        public bool IsSelectedTab
        {
            get => _selected;
            set
            {
                _selected = value;
                _title.SetFont(value ? Fonts.Bold : Fonts.Regular);
                if (_pill != null)
                {
                    // Rounded and chosen means a primary fill with white text; unchosen means a
                    // transparent fill with the normal tab text colour.
                    _pill.SetColor(value ? Colors.Primary.ToColor() : global::Android.Graphics.Color.Transparent);
                    _title.SetTextColor(value ? Colors.White.ToColor() : Colors.TabBarText.ToColor());
                }
                else
                {
                    _title.SetTextColor(value ? Colors.TabBarTextSelected.ToColor() : Colors.TabBarText.ToColor());
                }
            }
        }
    }

    /// <summary>
    /// Sub tab bar with text tabs under a line indicator.
    /// </summary>
    public class AppCommonTabBar : AppTabLayout
    {
        public AppCommonTabBar(Context context) : base(context)
        {
            SetSelectedTabIndicatorColor(Colors.Primary.ToColor());
            // A 2 dp line under the chosen tab; the rounded bar sets it to zero.
            SetSelectedTabIndicatorHeight(2.DpToPx());
            SetBackgroundColor(Colors.White.ToColor());
        }

        /// <summary>
        /// Read once per new tab in CreateTabView; the rounded subclass returns true.
        /// </summary>
        protected virtual bool Rounded => false;

        /// <summary>
        /// The tab view at <paramref name="index"/>, null when there is none.
        /// </summary>
        public AppCommonTab GetTab(int index) => GetTabAt(index)?.CustomView as AppCommonTab;

        protected override View CreateTabView(TabLayout.Tab tab, string title, TabViewModelAttribute attribute) =>
            new AppCommonTab(Context) { Title = title, Attribute = attribute, Rounded = Rounded };

        protected override void SetTabSelected(View tabView, bool selected)
        {
            if (tabView is AppCommonTab tab) tab.IsSelectedTab = selected;
        }

        protected override TabViewModelAttribute AttributeOf(View tabView) => (tabView as AppCommonTab)?.Attribute;

        protected override void SetTabTitle(View tabView, string title)
        {
            // Empty titles are ignored, so the text given at creation (the tab's own text when the
            // view model had no title yet) stays until a real title arrives.
            if (tabView is AppCommonTab tab && !string.IsNullOrEmpty(title)) tab.Title = title;
        }
    }

    /// <summary>
    /// Sub tab bar whose chosen tab is a filled pill instead of an underline.
    /// </summary>
    public class AppCommonRoundedTabBar : AppCommonTabBar
    {
        public AppCommonRoundedTabBar(Context context) : base(context)
        {
            // A height of 0 hides the underline, since the filled pill marks the chosen tab
            // instead.
            SetSelectedTabIndicatorHeight(0);
            this.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);
        }

        protected override bool Rounded => true;
    }
}

using Android.Content;
using Android.Views;
using Google.Android.Material.Tabs;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// The main screen's tab bar at the bottom: a tab a main section, each with its icon (the selected
    /// icon while chosen) above its title.
    /// </summary>
    public class AppTabBar : AppTabLayout
    {
        public AppTabBar(Context context) : base(context)
        {
            // No indicator line: the selected tab shows through its icon.
            SetSelectedTabIndicatorHeight(0);
        }

        protected override View CreateTabView(TabLayout.Tab tab, string title, TabViewModelAttribute attribute)
        {
            var view = new AppTab(Context) { Attribute = attribute };
            view.SetContent(title, attribute?.TabIconName?.ToDrawable(), (attribute?.TabSelectedIconName ?? attribute?.TabIconName)?.ToDrawable());
            return view;
        }

        protected override void SetTabSelected(View tabView, bool selected)
        {
            if (tabView is not AppTab tab) return;
            if (selected) tab.Select();
            else tab.Deselect();
        }

        protected override TabViewModelAttribute AttributeOf(View tabView) => (tabView as AppTab)?.Attribute;

        protected override void SetTabTitle(View tabView, string title)
        {
            if (tabView is not AppTab tab || string.IsNullOrEmpty(title)) return;
            var attribute = tab.Attribute;
            tab.SetContent(title, attribute?.TabIconName?.ToDrawable(), (attribute?.TabSelectedIconName ?? attribute?.TabIconName)?.ToDrawable());
            if (tab.Parent?.Parent is ViewGroup && SelectedTabPosition >= 0 && GetTabAt(SelectedTabPosition)?.CustomView == tab)
                tab.Select();
        }
    }
}

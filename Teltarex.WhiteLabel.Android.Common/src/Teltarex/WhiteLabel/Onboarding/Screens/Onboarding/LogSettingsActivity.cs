/*
 * Shows a portrait-only screen with a navigation bar above a list whose sections come from
 * LogSettingsViewModel. CreateView lays out the bar, the list and a footer that stays hidden, then
 * calls Bind. Bind must run after the views exist because it binds to those fields. The list is
 * given two selectors, pairing HtmlItemView with HtmlListItem and RadioButtonItem with
 * RadioSectionItem, and it passes each tapped item to C_ItemTapped.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;

namespace Teltarex.WhiteLabel.Onboarding.Screens.Onboarding
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LogSettingsActivity : AppActivity<LogSettingsViewModel>
    {
        private AppNavigationBar _topBar;

        private AppBaseRecyclerView _list;
        private AppButton2 _saveButton;
        private AppButton2 _backButton;

        /// <summary>
        /// Must run after CreateView has created _topBar and _list, since the bindings target those
        /// fields.
        /// </summary>
        private void Bind()
        {
            var set = this.CreateBindingSet<LogSettingsActivity, LogSettingsViewModel>();

            set.Bind(_topBar).For(v => v.Title).To(x => x.Title);

            // ItemsSource takes the view model's Sections, and ItemClick sends each tapped item to
            // C_ItemTapped.
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Sections);
            set.Bind(_list).For(v => v.ItemClick).To(x => x.C_ItemTapped);
            
            set.Apply();
        }

        /// <summary>
        /// Navigation bar and the explanation with the two log choices (saved on selection); then the bindings.
        /// </summary>
        protected override void CreateView()
        {
            // The root view is vertical, so the bar, the list and the footer stack in the order of
            // their AddView calls.
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Zero height with weight 1, set after the list is added, makes it fill the space
            // between the navigation bar and the footer.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(RadioButtonItem), typeof(RadioSectionItem));
            // The list receives the activity's binding context before Bind applies its ItemsSource
            // and ItemClick bindings.
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            // The choice is saved as soon as it is selected (with a toast), so the save and back
            // buttons of the older screen stay in the footer but are not shown.
            var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = global::Android.Widget.Orientation.Vertical;
            footer.SetBackgroundColor(CoreColors.White.ToColor());
            footer.SetPadding(BaseResources.Dimensions.Padding);
            footer.Visibility = ViewStates.Gone;
            View.AddView(footer);

            _saveButton = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            footer.AddView(_saveButton);

            _backButton = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            _backButton.SetMarginTop(8.DpToPx());
            footer.AddView(_backButton);

            Bind();
        }
    }
}

/*
 * A portrait log-settings screen built in code. It stacks a navigation bar, a list that takes the
 * remaining height, and a raised footer with a continue button, then binds the title, sections,
 * row taps and continue command. The list renders HTML items and radio section items through
 * selectors, so those are the item types Sections is set up to show.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using AppImageHeader = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppImageHeader;
using AppBaseRecyclerView = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppBaseRecyclerView;
using AppButton2 = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppButton2;
using AppButton = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppButton;
using MvxTask = Zaldenia.Android.Base.Mvx.MvxTask;
using MvxTaskState = Zaldenia.Android.Base.Mvx.MvxTaskState;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.Widget;
using Android.Webkit;
using Android.OS;

namespace Teltarex.WhiteLabel.Onboarding.Screens.Onboarding
{
	using ViewModel = Teltarex.WhiteLabel.Core.ViewModels.Onboarding.LogSettingsViewModel;

	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class LogSettingsActivity : AppActivity<ViewModel>
	{
		AppNavigationBar _topBar;
		AppBaseRecyclerView _list;
		AppButton2 _continueButton;

		/// <summary>
		/// Navigation bar with the title, the list with the explanation and the two log choices, and
		/// a pinned footer with the continue button; then the bindings.
		/// </summary>
		protected override void CreateView ()
		{
			View.Orientation = Orientation.Vertical;
			View.SetBackgroundColor (CoreColors.White.ToColor ());

			// The bar has a fixed NavigationBarHeight; its title comes from the Title binding.
			_topBar = this.CreateView<AppNavigationBar> (ViewBuilder.Match, Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.NavigationBarHeight);
			_topBar.SetBackgroundColor (CoreColors.Background.ToColor ());
			View.AddView (_topBar);

			// A height of 0 with SetWeight (1) makes the list fill the space between the bar and
			// the footer.
			_list = this.CreateView<AppBaseRecyclerView> (ViewBuilder.Match, 0);
			_list.SetBackgroundColor (CoreColors.White.ToColor ());
			// Each selector pairs a view-holder type with an item type: HtmlListItem uses
			// HtmlItemView, and RadioSectionItem uses RadioButtonItem.
			_list.AddSelector (typeof (Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.HtmlItemView), typeof (Zaldenia.Core.BL.List.HtmlListItem));
			_list.AddSelector (typeof (Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.RadioButtonItem), typeof (Zaldenia.Core.BL.Sections.RadioSectionItem));
			// The list gets the activity's binding context before Bind applies the list bindings.
			_list.BindingContext = BindingContext;
			View.AddView (_list);
			_list.SetWeight (1);

			var footer = this.CreateView<LinearLayout> (ViewBuilder.Match, ViewBuilder.Wrap);
			footer.Orientation = Orientation.Vertical;
			footer.SetBackgroundColor (CoreColors.White.ToColor ());
			footer.SetPadding (20.DpToPx ());
			// A 10 dp elevation lets the footer cast a shadow over the list as it scrolls beneath.
			footer.Elevation = 10.DpToPx ();
			View.AddView (footer);

			_continueButton = this.CreateView<AppButton2> (ViewBuilder.Match, Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.ButtonHeight);
			footer.AddView (_continueButton);

			// Called last, because the bindings target _topBar, _list and _continueButton, which
			// must already exist.
			Bind ();
		}

		void Bind ()
		{
			var set = this.CreateBindingSet<LogSettingsActivity, ViewModel> ();

			set.Bind (_topBar).For ("Title").To (x => x.Title);
			set.Bind (_list).For ("ItemsSource").To (x => x.Sections);
			// Tapping a row runs C_ItemTapped.
			set.Bind (_list).For ("ItemClick").To (x => x.C_ItemTapped);
			set.Bind (_continueButton).For ("Command").To (x => x.C_Continue);

			set.Apply ();
		}
	}
}

/*
 * Main tabbed screen. A view pager fills the space above a demo-mode warning bar and the tab bar,
 * and a snackbar host is pinned to the bottom of the pager area. Each tab selection is reported to
 * the view model and pushed onto a TabStack. The back button replays that history and closes the
 * app when no earlier tab is left. The warning bar's visibility, texts and leave command are bound
 * to the view model.
 */
using System;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

using Android.OS;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;

using AndroidX.ViewPager.Widget;
using AndroidX.CoordinatorLayout.Widget;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Common;
using Zaldenia.Core.ViewModels.Contracts;
using Zaldenia.Core.Attributes;

using Google.Android.Material.Tabs;

using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Teltarex.WhiteLabel.Android.Screens.Common {
	[MvxActivityPresentation]
	[Activity( ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask )]
	public class MainActivity : AppActivity<MainViewModel> {
		private AppTabBar _tabs;
		private AppWarningBar _demoMode;

		/// <summary>
		/// Keeps the history of selected tab positions that OnBackPressed walks back through.
		/// </summary>
		private TabStack TabStack { get; } = new();
		
		public override bool MustCloseViewModels => false;

		protected override void CreateView() {
			View.SetClipChildren(false);
			
			// A height of 0 with weight 1 lets the frame take whatever height is left after the
			// warning bar and tab bar.
			var mainFrame = this.CreateView<RelativeLayout>(me: ViewBuilder.Match, other: 0);
			View.AddView(mainFrame);
			mainFrame.SetWeight(1);
			
			var viewPager = this.CreateView<ViewPager>(me: ViewBuilder.Match);
			// Keeps up to five pages on each side of the current one alive instead of recreating
			// them.
			viewPager.OffscreenPageLimit = 5;
			viewPager.SetBackgroundColor(Core.UI.Colors.White.ToColor());
			viewPager.Id = Base.Common.Constants.MAINACTIVITY_PAGER.Id();
			mainFrame.AddView(viewPager);

			var snackbarLayout = this.CreateView<CoordinatorLayout>(me: ViewBuilder.Match, other: ViewBuilder.Wrap);
			mainFrame.AddView(snackbarLayout);
			snackbarLayout.AlignToParent(x: ViewProperties.XAlign.Middle, y: ViewProperties.YAlign.Bottom);
			// Given to the base activity as the host for snackbars, so they appear above the
			// warning bar and tabs.
			SnackbarLayout = snackbarLayout;
			
			_demoMode = this.CreateView<AppWarningBar>(me: ViewBuilder.Match, other: ViewBuilder.Wrap);
			View.AddView(_demoMode);

			_tabs = this.CreateView<AppTabBar>(me: ViewBuilder.Match, other: ViewBuilder.Wrap);
			_tabs.SetBackgroundColor(Core.UI.Colors.White.ToColor());
			_tabs.Elevation = 10.DpToPx();
			View.AddView(_tabs);
			_tabs.Id = Base.Common.Constants.MAINACTIVITY_TABS.Id();
			_tabs.TabSelected += OnTabSelected;
			_tabs.OnLogTab += OnLogTab;
			_tabs.Alpha = 1f;
			
			var set = this.CreateBindingSet<MainActivity, MainViewModel>();
			// IsDemoModus has only a setter; this binding is what shows or hides the warning bar.
			set.Bind(this)
				.For(nameof(IsDemoModus))
				.To(x => x.DemoModusActive);
			set.Bind(_demoMode)
				.For(nameof(AppWarningBar.Title))
				.To(x => x.T_DemoModusActive_Title);
			set.Bind(_demoMode)
				.For(nameof(AppWarningBar.Subtitle))
				.To(x => x.T_DemoModusActive_Body);
			set.Bind(_demoMode)
				.For(nameof(AppWarningBar.Command))
				.To(x => x.C_LeaveDemoModus);
			set.Apply();
		}

		private void OnLogTab(object sender, TabViewModelAttribute e) {
			ViewModel.C_OnTabClick.Execute(e);
		}

		public bool IsDemoModus {
			set => _demoMode.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
		}
		
		private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs e) {
			var appTab = e.Tab.CustomView as AppTab;
			ViewModel.TabSwitched(appTab?.Attribute);

			// The position is pushed after the view model is told, so history follows every
			// selection, including those made by OnBackPressed.
			TabStack.Push(_tabs.SelectedTabPosition);
		}

		public override void OnBackPressed() {
			// Example: selecting tabs 0, 2, 1 gives the history [0, 2, 1]. Back pops 1 and selects
			// 2, and the resulting OnTabSelected push is ignored because 2 is already on top.
			if (TabStack.TryBack(out var tab)) {
				_tabs.GetTabAt(tab)?.Select();
				return;
			}

			// With no earlier tab to return to, the task is removed and the process is killed, not
			// just finished.
			this.FinishAndRemoveTask();
			Process.KillProcess(Process.MyPid());
		}
	}
}

/*
 * Builds the notifications screen as a vertical stack: a navigation bar on top and a list that
 * fills the rest of the screen. CreateView creates both views and registers which item view
 * renders each list item type. It then binds the bar title, the list items and item taps to the
 * view model. The list gets the activity's binding context, so its rows bind against the same data
 * context as the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;


using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

using Teltarex.WhiteLabel.Android.Base;
using Android.Content;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.BL.Helpers;

using Teltarex.WhiteLabel.Android.Common.UI.Elements;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.Graphics;
using Teltarex.WhiteLabel.Core;
using MvvmCross.Converters;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Sections;

namespace Teltarex.WhiteLabel.Android.Common.Screens
{
	/// <summary>
	/// Notifications screen, locked to portrait.
	/// </summary>
	[MvxActivityPresentation]
	[global::Android.App.Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
	public class NotificationActivity : AppActivity<NotificationsViewModel>
	{
		/// <summary>
		/// This field is never assigned here, so it stays null unless the base class sets it.
		/// </summary>
		private AppNavigationBar _topBar;

		public NotificationActivity() { }

		private AppBaseRecyclerView _list;

		/// <summary>
		/// Navigation bar and the notification switches (skeletons while loading; without permission an explanation and a button to the settings).
		/// </summary>
		protected override void CreateView()
		{
			// Vertical, so the bar and the list stack, which the weight given to the list below
			// depends on.
			View.Orientation = global::Android.Widget.Orientation.Vertical;
			View.SetBackgroundColor(CoreColors.White.ToColor());

			_topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
			_topBar.SetBackgroundColor(CoreColors.Background.ToColor());
			View.AddView(_topBar);

			// Height 0 here because the weight set after AddView decides the list's real height.
			_list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
			_list.SetBackgroundColor(CoreColors.White.ToColor());
			// Each selector pairs an item view with the list item type it displays.
			_list.AddSelector(typeof(SwitchSectionItemItem), typeof(SwitchSectionItem));
			_list.AddSelector(typeof(SkeletonSwitchSectionItemItem), typeof(SkeletonSwitchSectionItem));
			_list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
			_list.AddSelector(typeof(CommandListView), typeof(CommandListItem));
			_list.BindingContext = BindingContext;
			View.AddView(_list);
			// The weight is set after AddView, once the list has LinearLayout params from this
			// parent. With height 0 the list takes all the space left below the bar.
			_list.SetWeight(1);

			var set = this.CreateBindingSet<NotificationActivity, NotificationsViewModel>();
			set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
			set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
			set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
			// Apply activates the bindings declared above; without it none of them take effect.
			set.Apply();
		}
	}
}

/*
 * Builds a portrait info page in code and binds it to AppInfoViewModel through MvvmCross.
 * CreateView stacks three parts: a navigation bar, an image header that stays hidden until the
 * view model reports a picture, and a list that fills the remaining height and shows the view
 * model's sections. The two write-only properties let the binding set drive the image header by
 * name. Both rely on CreateView having created _image before the bindings are applied.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;

using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.BL.Api;
using Android.Content;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Pages;
using MvvmCross.Platforms.Android.Views;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Android.Views;
using MvvmCross.Presenters.Attributes;
using Android.Graphics;
using Google.Android.Material.Tabs;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Pages
{
	[MvxActivityPresentation]
	[global::Android.App.Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
	public class AppInfoActivity : AppActivity<AppInfoViewModel>
	{
		/// <summary>
		/// Image header reached only through the HasPicture and Picture setters. It is null until
		/// CreateView runs.
		/// </summary>
		private AppImageHeader _image;

		/// <summary>
		/// Bound to the view model's HasPicture. Gone rather than Invisible, so a page without a
		/// picture gives the header no space and the list moves up under the bar.
		/// </summary>
		public bool HasPicture
		{
			set { _image.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }
		}

		public string Picture
		{
			set { _image.SetHeaderImage(value, this); }
		}

		private AppNavigationBar _topBar;
		private AppBaseRecyclerView _list;

		/// <summary>
		/// Navigation bar, the page picture as image header (only when the page has one) and the page text with the app version.
		/// </summary>
		protected override void CreateView()
		{
			View.Orientation = global::Android.Widget.Orientation.Vertical;
			View.SetBackgroundColor(CoreColors.White.ToColor());

			_topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
			_topBar.SetBackgroundColor(CoreColors.Background.ToColor());
			View.AddView(_topBar);

			_image = ViewBuilder.CreateView<AppImageHeader>(this, ViewBuilder.Match, BaseResources.Dimensions.ImageHeaderHeight);
			_image.SetBackgroundColor(CoreColors.Background.ToColor());
			_image.Visibility = ViewStates.Gone;
			View.AddView(_image);

			// Height 0, combined with the weight of 1 set after AddView, lets the list take all
			// the vertical space left below the bar and the header.
			_list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
			_list.SetBackgroundColor(CoreColors.White.ToColor());
			// Pairs each list item type with the view that renders it, so Sections may mix HTML
			// items and base items.
			_list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
			_list.AddSelector(typeof(BaseListItemView), typeof(BaseListItem));
			_list.BindingContext = BindingContext;
			View.AddView(_list);
			_list.SetWeight(1);

			// Bindings are created last, after every child view exists, because the HasPicture and
			// Picture setters and the bound targets dereference those fields.
			var set = this.CreateBindingSet<AppInfoActivity, AppInfoViewModel>();
			set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
			set.Bind(this).For(nameof(HasPicture)).To(vm => vm.HasPicture);
			set.Bind(this).For(nameof(Picture)).To(vm => vm.Picture);
			set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
			set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
			set.Apply();
		}
	}
}

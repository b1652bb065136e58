using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;

using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.Enums.Common;
using Teltarex.WhiteLabel.Core.BL.Api;
using Android.Content;
using Teltarex.WhiteLabel.Core.Api.Safari;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Pages;
using MvvmCross.Platforms.Android.Views;
using static Teltarex.WhiteLabel.Core.Utils.Identifiers.Remote.RemoteIcons;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.UI.Icons;
using Teltarex.WhiteLabel.Core.CareCosts.ViewModels.CareCosts;
using Microsoft.Extensions.Logging;
using static Teltarex.WhiteLabel.Core.Utils.Identifiers.Remote.RemotePages;
using Teltarex.WhiteLabel.Core.Extensions;
using Teltarex.WhiteLabel.Android.Base.UI.Fragments;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.CustomView;
using Android.Views;
using MvvmCross.Presenters.Attributes;
using Android.Graphics;
using Google.Android.Material.Tabs;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI.AppBar;
using Teltarex.WhiteLabel.Core.Utils.Identifiers.Remote;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Pages
{
	/// <summary>
	/// App info screen, locked to portrait.
	/// </summary>
	[MvxActivityPresentation]
	[global::Android.App.Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
	public class AppInfoActivity : AppActivity<AppInfoViewModel>
	{
		private AppImageHeader _image;

		/// <summary>
		/// Write-only switch that shows or hides the header image; _image must already be created
		/// before it is set.
		/// </summary>
		public bool HasPicture
		{
			// Gone removes the space the header image takes, not just the picture.
			set { _image.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }
		}

		public string Picture
		{
			// The activity is passed along with the image value so the header can load the image
			// for this screen.
			set { _image.SetHeaderImage(value, this); }
		}
	}
}

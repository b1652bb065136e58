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
using Microsoft.Extensions.Logging;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.Extensions;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Settings;
using Zaldenia.Utils;
using Android.Graphics;
using Teltarex.WhiteLabel.Core;
using Zaldenia.Android.UI.Icons;
using MvvmCross.Converters;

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
	}
}

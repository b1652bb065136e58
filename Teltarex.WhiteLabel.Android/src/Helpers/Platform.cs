/*
 * Android implementation of IPlatformService. It supplies the asset base URL and the module types
 * to load, checks whether the DigiD app is installed, and sets up push notifications.
 * InitializeNotifications builds a notification channel and a matching notification template from
 * app resources and colors, then passes both to the INotifications module. Failures in the DigiD
 * check and in notification setup are reported through AppData.TrackError and never thrown to the
 * caller.
 */
using Teltarex.WhiteLabel.Core.PlatformService;
using Zaldenia.Core;
using Zaldenia.Core.UI;
using static Zaldenia.Core.Modules;
using MvvmCross;
using System;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using System.Threading.Tasks;
using Zaldenia.Android.Modules.Notifications.Base;
using Google.Android.Material.Snackbar;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.App;
using Teltarex.WhiteLabel.Android.Base.Common;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Abstractions.Modules.Notifications;
using Zaldenia.Android.Modules.Notifications.Utils;
using Microsoft.Maui.ApplicationModel;
using MauiPlatform = Microsoft.Maui.ApplicationModel.Platform;

namespace Teltarex.WhiteLabel.Android.Helpers {
	public class Platform : IPlatformService {
		public string GetBaseUrl() => "file:///android_asset/";

		public Type[] GetPlatformModules() {
			return new[] {
				typeof(AppChat.AppChatModule),
				typeof(global::Android.WhiteLabel.Android.Base.AppBaseModule),
				typeof(ChatBot.ChatBotModule),
				typeof(Debug.DebugModule),
				typeof(Common.CommonModule),
				typeof(OnBoarding.OnBoardingModule),
				typeof(SelfArrange.SelfArrangeModule),
				typeof(Insurance.InsuranceModule),
				typeof(Declarations.DeclarationsModule),
				typeof(CareCosts.CareCostsModule),
				typeof(PatientTransport.PatientTransportModule)
			};
		}

		public void DeleteAllStoredData() {
			
		}

		/// <summary>
		/// Set by InitializeNotifications before setup is attempted, so a failed setup is not
		/// retried unless this flag is reset.
		/// </summary>
		public bool HasInitializedNotifications { get; set; }

		/// <summary>
		/// True when the DigiD app (its package is the string resource "digid_package") is installed;
		/// a missing package or any failure counts as not installed.
		/// </summary>
		public Task<bool> HasDigiDApp() {
			try {
				var context = MauiPlatform.AppContext;
				// Resolves the package name from the string resource named "digid_package".
				var package = "digid_package".GetValue(context);
				// An empty or blank resource means no package can be checked, so the answer is
				// false without asking the PackageManager.
				if (string.IsNullOrWhiteSpace(package)) return Task.FromResult(false);
				// GetPackageInfo throws NameNotFoundException for a package that is not installed,
				// which the first catch turns into false.
				return Task.FromResult(context.PackageManager?.GetPackageInfo(package, 0) != null);
			} catch (global::Android.Content.PM.PackageManager.NameNotFoundException) {
				return Task.FromResult(false);
			} catch (Exception ex) {
				AppData.TrackError(ex);
				return Task.FromResult(false);
			}
		}

		public bool HasNotificationsPermission() {
			return NotificationUtils.NotificationsEnabled(MauiPlatform.AppContext);
		}

		public void OpenNotificationSettings() {
			NotificationUtils.OpenNotificationSettings(MauiPlatform.CurrentActivity);
		}

		public async System.Threading.Tasks.Task InitializeNotifications() {
			// Permission is checked before the flag, so a call made without permission leaves the
			// flag false and a later call after permission is granted still initializes.
			if (!HasNotificationsPermission()) return;
			if (HasInitializedNotifications) return;

			// Setting the flag before the first await makes a second call that arrives during
			// setup return early.
			HasInitializedNotifications = true;

			try {
				var channel = new Zaldenia.Android.Modules.Notifications.Base.NotificationChannel() {
					ChannelId = "@string/notification_channelid",
					ChannelName = "Standaard",
					EnableLights = true,
					EnableVibration = true,
					LightColor = Core.UI.Colors.Primary.ToColor()
				};

				var androidNotification = new Zaldenia.Android.Modules.Notifications.Base.Notification() {
					SmallIcon = (int)typeof(Resource.Drawable).GetField("ic_notification").GetValue(null),
					ShowClass = typeof(ReceiveNotification),
					PendingIntentFlags = PendingIntentFlags.UpdateCurrent,
					ChannelId = channel.ChannelId,
					ChannelName = channel.ChannelName
				};

				await Zaldenia.Core.Modules.GetModule<INotifications>().Initialize(MauiPlatform.AppContext, channel, androidNotification);

			} catch (Exception ex) {
				AppData.TrackError(ex);
			}
		}
	}
}

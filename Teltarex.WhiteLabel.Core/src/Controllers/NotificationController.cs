/*
 * Keeps push notification settings for this device in persisted preferences and syncs them to a
 * notification REST client. Each of the four switch setters stores its value and then calls
 * UpdateNotifications while holding one shared semaphore. UpdateNotifications caches account data
 * and registers with the platform at most once per process. It then builds tags from translated
 * names and account categories, and sends device id, token, enabled flag and tags only when their
 * hash differs from the last successful send or no send has succeeded yet. Incoming notifications
 * are serialized to JSON and passed on as an app link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.PlatformService;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.DiResolver;
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.Services.Events;
using Microsoft.Maui.Devices;
using Newtonsoft.Json;
using MvvmCross;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Api;
using Microsoft.Maui.Storage;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers
{
	public class NotificationController : Zaldenia.Core.Controllers.NotificationController, ITeltarexNotificationController, ITranslatable
	{
		#region Instance

		/// <summary>
		/// Creating this instance runs the constructor, which reads preferences through the
		/// container, so IPreferences must be resolvable before the type is first touched.
		/// </summary>
		public static readonly NotificationController Instance = new NotificationController();

		#endregion

		#region Constructor
		public NotificationController()
		{
			// Null only when nothing is stored yet, so the generated GUID stays fixed across
			// launches; DeleteUserData does not reset it.
			if (DeviceId == null)
			{
				DeviceId = Guid.NewGuid().ToString();
			}
		}

		/// <summary>
		/// One permit, so switch changes and their server updates run one at a time; direct calls
		/// to UpdateNotifications do not take this lock.
		/// </summary>
		readonly SemaphoreSlim _notificationEnableLock = new SemaphoreSlim(1, 1);

		#endregion


		#region Data

		/// <summary>
		/// Held in memory until ClearCache; GetTags returns no tags while it is null.
		/// </summary>
		AccountData _cachedAccountData { get; set; }

		/// <summary>
		/// In memory only, so platform registration is attempted at most once per process.
		/// </summary>
		bool _isFcmRegistered { get; set; }

		public string DeviceId
		{
			get => Preferences.Get(nameof(DeviceId), default(string));
			set => Preferences.Set(nameof(DeviceId), value);
		}

		public bool ShowedNotificationDialog
		{
			get => Preferences.Get(nameof(ShowedNotificationDialog), default(bool));
			set => Preferences.Set(nameof(ShowedNotificationDialog), value);
		}

		public bool NotificationsEnabled
		{
			get => Preferences.Get(nameof(NotificationsEnabled), default(bool));
			set => Preferences.Set(nameof(NotificationsEnabled), value);
		}

		public override string DeviceToken
		{
			get => Preferences.Get(nameof(DeviceToken), default(string));
			set => Preferences.Set(nameof(DeviceToken), value);
		}

		/// <summary>
		/// Holds a token that is received but not yet accepted by the server; it is moved into
		/// DeviceToken after a successful update.
		/// </summary>
		public string NewDeviceToken
		{
			get => Preferences.Get(nameof(NewDeviceToken), default(string));
			set => Preferences.Set(nameof(NewDeviceToken), value);
		}

		/// <summary>
		/// Declaration and app chat default to on when never stored, repayments default to off.
		/// </summary>
		public bool DeclarationNotificationEnabled
		{
			get => Preferences.Get(nameof(DeclarationNotificationEnabled), true);
			set => Preferences.Set(nameof(DeclarationNotificationEnabled), value);
		}

		public bool AppChatNotificationEnabled
		{
			get => Preferences.Get(nameof(AppChatNotificationEnabled), true);
			set => Preferences.Set(nameof(AppChatNotificationEnabled), value);
		}

		public bool RepaymentNotificationEnabled
		{
			get => Preferences.Get(nameof(RepaymentNotificationEnabled), false);
			set => Preferences.Set(nameof(RepaymentNotificationEnabled), value);
		}

		/// <summary>
		/// Hash of the settings from the last successful send, used to skip identical updates.
		/// </summary>
		string _notificationsHash
		{
			get => Preferences.Get("NotificationsHash", default(string));
			set => Preferences.Set("NotificationsHash", value);
		}

		/// <summary>
		/// Stays false until the first successful send, and while false every update is forced past
		/// the hash check.
		/// </summary>
		public bool SetNotificationsOnce
		{
			get => Preferences.Get(nameof(SetNotificationsOnce), default(bool));
			set => Preferences.Set(nameof(SetNotificationsOnce), value);
		}

		/// <summary>
		/// Set together with SetNotificationsOnce after a successful send; until then a device that
		/// had already sent once also passes its old token.
		/// </summary>
		bool _migratedToNewApi
		{
			get => Preferences.Get("MigratedToNewApi", default(bool));
			set => Preferences.Set("MigratedToNewApi", value);
		}

		#endregion

		#region Enable/ Disable Notifications

		public async Task<bool> SetNotificationsEnabled(bool newValue)
		{
			await _notificationEnableLock.WaitAsync();
			try
			{
				// The switch is stored before the server call, so it keeps the new value even when
				// the update returns false.
				NotificationsEnabled = newValue;
				return await UpdateNotifications();
			}
			finally
			{
				_notificationEnableLock.Release();
			}
		}

		public async Task<bool> SetDeclarationsEnabled(bool newValue)
		{
			await _notificationEnableLock.WaitAsync();
			try
			{
				DeclarationNotificationEnabled = newValue;
				return await UpdateNotifications();
			}
			finally
			{
				_notificationEnableLock.Release();
			}
		}

		public async Task<bool> SetAppChatEnabled(bool newValue)
		{
			await _notificationEnableLock.WaitAsync();
			try
			{
				AppChatNotificationEnabled = newValue;
				return await UpdateNotifications();
			}
			finally
			{
				_notificationEnableLock.Release();
			}
		}

		public async Task<bool> SetRepaymentsEnabled(bool newValue)
		{
			await _notificationEnableLock.WaitAsync();
			try
			{
				RepaymentNotificationEnabled = newValue;
				return await UpdateNotifications();
			}
			finally
			{
				_notificationEnableLock.Release();
			}
		}

		#endregion

		#region Reload data

		public void ReloadData()
		{
			this.SetTranslations();
		}

		#endregion

		#region Tokens and updating

		/// <summary>
		/// Only stages the token; the server sees it at the next UpdateNotifications, and a token
		/// equal to the stored one is ignored.
		/// </summary>
		public override void UpdateDeviceToken(string deviceToken)
		{
			// Update device notification token
			if (DeviceToken != deviceToken)
			{
				NewDeviceToken = deviceToken;
			}
		}

		public async Task<bool> UpdateNotifications()
		{
			var forceUpdate = !SetNotificationsOnce;
			try
			{
				if (_cachedAccountData == null)
				{
					// A null result makes the enabled check below throw, which the catch turns
					// into false.
					_cachedAccountData = await _dataController.GetAccountData();
				}

				if (!_isFcmRegistered)
				{
					await RegisterFcm();
				}

				// Both the local switch and the account flag must be on.
				var enabled = NotificationsEnabled && _cachedAccountData.IsPushNotificatiesEnabled;
				var tags = GetTags();

				var hashHelper = new NotificationSettingsHelper
				{
					DeviceId = DeviceId,
					DeviceToken = !string.IsNullOrWhiteSpace(NewDeviceToken) ? NewDeviceToken : DeviceToken,
					NotificationsEnabled = enabled,
					Tags = tags
				};

				// With no token at all nothing is sent and no stored state changes.
				if (string.IsNullOrWhiteSpace(hashHelper.DeviceToken))
				{
					//Device token not set, return;
					return false;
				}

				// Check if notifications need to update
				if (_notificationsHash != null && _notificationsHash == hashHelper.ToHash()
					&& !forceUpdate)
				{
					// Not overwriting token..
					return true;
				}

				// The last argument is the stored DeviceToken only when an earlier send succeeded
				// but the migration flag is still false, otherwise null. Example: first run,
				// SetNotificationsOnce false, so it is forced and passes null. Later, toggling app
				// chat off and on again yields the same hash, so the second call returns true
				// without sending.
				var result = await _notificationRestClient.UpdateNotifications(
					DeviceId,
					hashHelper.DeviceToken,
					enabled,
					tags,
					SetNotificationsOnce && !_migratedToNewApi ? DeviceToken : null);

				// Staged token, hash and flags stay as they were, so the next call sends again.
				if (!result.IsSuccess)
				{
					return false;
				}

				if (!string.IsNullOrWhiteSpace(NewDeviceToken))
				{
					DeviceToken = NewDeviceToken;
					NewDeviceToken = null;
				}

				// Recomputed from the same helper, so it matches the token and tags just sent.
				_notificationsHash = hashHelper.ToHash();
				SetNotificationsOnce = true;
				_migratedToNewApi = true;
				return true;
			}
			catch (Exception exc)
			{
				// Any failure, including account lookup or REST errors, is reported and returns
				// false.
				AppData.TrackError(exc);
				return false;
			}
		}

		public async Task<bool> SendTestNotifications(string tag, string action, string detailId = "")
		{
			try
			{
				var accountData = await _dataController.GetAccountData();
				var relationNumber = accountData?.RelationNumber;
				if (string.IsNullOrWhiteSpace(T_NotificationTag_RelationNumber) || string.IsNullOrWhiteSpace(relationNumber))
				{
					return false;
				}

				// The translated text is a format string with a slot for the relation number; for
				// example "rel_{0}" with "123" gives "rel_123".
				var tagRelation = String.Format(T_NotificationTag_RelationNumber, relationNumber);

				// The optional tag comes first; an empty tag leaves only the relation tag.
				var tags = !string.IsNullOrWhiteSpace(tag)
					? new[] { tag, tagRelation }
					: new[] { tagRelation };

				var result = await _notificationRestClient.SendTestNotification(tags, action, detailId);
				// Success is taken as a count, and any positive value counts as sent.
				return result.Success > 0;
			}
			catch (Exception exc)
			{
				AppData.TrackError(exc);
				return false;
			}
		}

		#endregion

		#region Customer Notification methods

		public void ClearCache()
		{
			_cachedAccountData = null;
		}

		/// <summary>
		/// Switches are set to false rather than back to their defaults. Clearing the hash and the
		/// once flag forces the next update; DeviceId, tokens, the migration flag and the
		/// registration flag are kept.
		/// </summary>
		public void DeleteUserData()
		{
			ClearCache();
			NotificationsEnabled = false;
			ShowedNotificationDialog = false;
			DeclarationNotificationEnabled = false;
			AppChatNotificationEnabled = false;
			RepaymentNotificationEnabled = false;
			_notificationsHash = null;
			SetNotificationsOnce = false;
		}

		/// <summary>
		/// Returns an empty array when account data is not cached yet. A tag is added only when the
		/// user switch is on and the translated tag is present, and for declarations and app chat
		/// only when the account supports the category.
		/// </summary>
		public override string[] GetTags()
		{
			var list = new List<string>();
			if (_cachedAccountData == null)
			{
				return list.ToArray();
			}

			// Category names must match entries in the account's list exactly.
			if (_cachedAccountData.SupportedPushCategories?.Contains("declaratie") == true
				&& DeclarationNotificationEnabled
				&& !string.IsNullOrWhiteSpace(T_NotificationTag_Declaration))
			{
				list.Add(T_NotificationTag_Declaration);
			}
			if (_cachedAccountData.SupportedPushCategories?.Contains("appchat") == true
				&& AppChatNotificationEnabled
				&& !string.IsNullOrWhiteSpace(T_NotificationTag_AppChat))
			{
				list.Add(T_NotificationTag_AppChat);
			}
			if (RepaymentNotificationEnabled
				&& !string.IsNullOrWhiteSpace(T_NotificationTag_RePayment))
			{
				list.Add(T_NotificationTag_RePayment);
			}

			return list.ToArray();
		}

		public override Task ProcessNotification(INotification Notification)
		{
			// The lambda discards the task returned by the overload, so this task finishes once
			// the app-link request has been started.
			return Task.Run(() => { ProcessNotification(Notification, false); });
		}

		public override Task ProcessNotificationWithDialog(INotification Notification)
		{
			return Task.Run(() => { ProcessNotification(Notification, true); });
		}

		Task ProcessNotification(INotification notification, bool showDialog = false)
		{
			// The notification travels as JSON in a query parameter next to the dialog flag;
			// AppUrlController handles it like any other app link.
			return AppUrlController.Instance.OnRequestReceived($"{Constants.APP_LINK_ACTION_NOTIFICATION}?{Constants.APP_LINK_ACTION_NOTIFICATION_DATA}={JsonConvert.SerializeObject(notification)}&{Constants.APP_LINK_ACTION_NOTIFICATION_DIALOG}={showDialog}", true);
		}


		#endregion

		#region Enable Notifications

		public Task<bool> CheckNotificationsEnabled()
		{
			// A faulted or canceled lookup, or a null account, gives false instead of an
			// exception.
			return _dataController.GetAccountData().ContinueWith(t =>
			{
				if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
				{
					var account = t.Result;
					return account != null && account.IsPushNotificatiesEnabled;
				}
				return false;
			});
		}

		public async Task<bool> CheckLabelNotificationsEnabled()
		{
			// A label without a notification toggle reports false before the toggle state is
			// checked.
			var notification = await _toggleController.GetToggle(ToggleType.Notification);
			if (notification == null)
			{
				return false;
			}
			return await _toggleController.IsToggleEnabled(ToggleType.Notification)
				.ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result);
		}

		public Task<bool> CheckPushCategoryEnabled(string pushCategory)
		{
			// Same pattern as CheckNotificationsEnabled; a null category list also gives false.
			return _dataController.GetAccountData().ContinueWith(t =>
			{
				if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
				{
					var account = t.Result;
					return account?.SupportedPushCategories?.Contains(pushCategory) == true;
				}
				return false;
			});
		}

		#endregion

		#region InitializeNotifications

		/// <summary>
		/// These are filled by SetTranslations through ReloadData; while they are blank, GetTags
		/// and SendTestNotifications leave the matching tags out.
		/// </summary>
		[Translate("NotificationTag_RelationNumber")]
		public string T_NotificationTag_RelationNumber { get; private set; }

		[Translate("NotificationTag_Declaration")]
		public string T_NotificationTag_Declaration { get; private set; }

		[Translate("NotificationTag_AppChat")]
		public string T_NotificationTag_AppChat { get; private set; }

		[Translate("NotificationTag_RePayment")]
		public string T_NotificationTag_RePayment { get; private set; }

		#endregion

		#region Android Permission

		public bool HasDeclinedAndroidPermission
		{
			get { return Preferences.Get(nameof(HasDeclinedAndroidPermission), false); }
			set { Preferences.Set(nameof(HasDeclinedAndroidPermission), value); }
		}

		public void RequestPermission(Action<bool> callback)
		{
			// On Android, once the user has declined and permission is still missing, the callback
			// gets false without a new prompt.
			if (DeviceInfo.Platform == DevicePlatform.Android
				&& Mvx.IoCProvider.TryResolve<IPlatformService>(out var platformService)
				&& !platformService.HasNotificationsPermission()
				&& HasDeclinedAndroidPermission)
			{
				callback?.Invoke(false);
				return;
			}

			InteractionsService.RequestPermission(this,
				new RequestPermissionEventArgs
				{
					PermissionTypes = PermissionType.Notifications,
					Callback = async (t) =>
					{
						if (DeviceInfo.Platform == DevicePlatform.Android)
						{
							// A result equal to Notifications means granted; anything else is
							// stored as a decline, which later skips the prompt.
							HasDeclinedAndroidPermission = !(t == PermissionType.Notifications);
							if (t == PermissionType.Notifications && Mvx.IoCProvider.TryResolve<IPlatformService>(out var platformService))
							{
								await platformService.InitializeNotifications();
							}
						}

						callback?.Invoke(t == PermissionType.Notifications);
					}
				});
		}

		#endregion

		#region Register FCM

		/// <summary>
		/// Errors from the platform are reported but not rethrown.
		/// </summary>
		async Task RegisterFcm()
		{
			if (PlatformNotificationController != null)
			{
				try
				{
					await PlatformNotificationController.RegisterNotifications();
				}
				catch (Exception exc)
				{
					AppData.TrackError(exc);
				}
			}

			// Set even after a failure or when no platform controller is registered, so no retry
			// happens in this process.
			_isFcmRegistered = true;
		}

		#endregion
		#region Private variables

		/// <summary>
		/// These services are resolved from the container on every access, not stored.
		/// </summary>
		Zaldenia.Core.Controllers.Contracts.IPlatformNotificationController PlatformNotificationController => Mvx.IoCProvider.Resolve<Zaldenia.Core.Controllers.Contracts.IPlatformNotificationController>();

		IRobinNotificationController _notificationRestClient => Mvx.IoCProvider.Resolve<IRobinNotificationController>();

		IToggleController _toggleController => Mvx.IoCProvider.Resolve<IToggleController>();

		DataController _dataController => Mvx.IoCProvider.Resolve<DataController>();
		IPreferences Preferences => Mvx.IoCProvider.Resolve<IPreferences>();
		IDeviceInfo DeviceInfo => Mvx.IoCProvider.Resolve<IDeviceInfo>();

		#endregion
	}
}

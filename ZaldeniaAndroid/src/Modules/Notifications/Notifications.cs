using System.Reflection;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.App;
using Zaldenia.Android.Base.Abstractions.Modules.Notifications;
using Zaldenia.Android.Modules.Notifications.Base;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Controllers.Contracts;
using Zaldenia.Core.Module;

namespace Zaldenia.Android.Base.Abstractions.Modules.Notifications
{
    /// <summary>The notifications module as the app sees it (<c>Modules.GetModule&lt;INotifications&gt;()</c>).</summary>
    public interface INotifications
    {
        bool IsInitialized { get; }

        /// <summary>Sets up the channel notifications are posted on and how they look and open.</summary>
        Task Initialize(Context context, NotificationChannel channel, Notification notification);

        /// <summary>Posts a notification; tapping it opens <see cref="Notification.ShowClass"/> with the notification's data.</summary>
        PendingIntent Show(INotification notification);
    }
}

namespace Zaldenia.Android.Modules.Notifications.Base
{
    /// <summary>The channel notifications are posted on.</summary>
    public class NotificationChannel
    {
        /// <summary>The channel id; "@string/name" takes it from the app's string resource.</summary>
        public string ChannelId { get; set; }
        public string ChannelName { get; set; }
        public bool EnableLights { get; set; }
        public bool EnableVibration { get; set; }
        public Color LightColor { get; set; }
    }

    /// <summary>How posted notifications look and what a tap opens.</summary>
    public class Notification
    {
        public int SmallIcon { get; set; }
        /// <summary>The activity a tap on the notification starts.</summary>
        public Type ShowClass { get; set; }
        public PendingIntentFlags PendingIntentFlags { get; set; } = PendingIntentFlags.UpdateCurrent;
        public string ChannelId { get; set; }
        public string ChannelName { get; set; }
    }

    /// <summary>A notification that was posted (what the status bar would show).</summary>
    public class PostedNotification
    {
        public int Id { get; init; }
        public string ChannelId { get; init; }
        public int SmallIcon { get; init; }
        public string Title { get; init; }
        public string Body { get; init; }
        public IDictionary<string, string> Data { get; init; }
        public PendingIntent ContentIntent { get; init; }
    }

    /// <summary>
    /// Opened by a tap on a notification: hands the notification (title, body and data from the
    /// intent) to the core's notification controller, then closes.
    /// </summary>
    [Activity(NoHistory = true, Exported = false)]
    public class ReceiveNotification : Activity
    {
        internal const string ExtraTitle = "zaldenia.notification.title";
        internal const string ExtraBody = "zaldenia.notification.body";
        internal const string ExtraDataPrefix = "zaldenia.notification.data.";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var notification = FromIntent(Intent);
            if (global::MvvmCross.Mvx.IoCProvider.TryResolve<INotificationController>(out var controller))
                _ = controller.ProcessNotification(notification);
            Finish();
        }

        internal static Zaldenia.Core.BL.Notification FromIntent(Intent intent)
        {
            var notification = new Zaldenia.Core.BL.Notification
            {
                Title = intent?.GetStringExtra(ExtraTitle),
                Body = intent?.GetStringExtra(ExtraBody)
            };
            var extras = intent?.Extras;
            if (extras != null)
                foreach (var key in extras.KeySet().Where(k => k.StartsWith(ExtraDataPrefix, StringComparison.Ordinal)))
                    notification.Data[key.Substring(ExtraDataPrefix.Length)] = extras.GetString(key);
            return notification;
        }
    }
}

namespace Zaldenia.Android.Modules.Notifications
{
    /// <summary>
    /// The notifications module: after <see cref="Initialize"/> it posts notifications on its channel
    /// (while the user allows notifications), each opening the configured activity when tapped.
    /// </summary>
    public class NotificationsModule : BaseModule<Context>, INotifications
    {
        private readonly List<PostedNotification> _posted = new();
        private int _nextId = 1;

        /// <summary>The context notifications are posted from (the one given to Initialize, else the module's).</summary>
        public Context NotificationContext { get; private set; }
        public NotificationChannel Channel { get; private set; }
        public Base.Notification Settings { get; private set; }
        public bool IsInitialized { get; private set; }

        /// <summary>The notifications posted and not yet cancelled.</summary>
        public IReadOnlyList<PostedNotification> Posted
        {
            get { lock (_posted) return _posted.ToArray(); }
        }

        public Task Initialize(Context context, NotificationChannel channel, Base.Notification notification)
        {
            NotificationContext = context ?? Context ?? Application.Context;
            Channel = channel ?? throw new ArgumentNullException(nameof(channel));
            Settings = notification ?? throw new ArgumentNullException(nameof(notification));
            Channel.ChannelId = ResolveString(Channel.ChannelId);
            Settings.ChannelId = ResolveString(Settings.ChannelId) ?? Channel.ChannelId;
            Settings.ChannelName ??= Channel.ChannelName;
            IsInitialized = true;
            return Task.CompletedTask;
        }

        private string ResolveString(string value)
        {
            if (value == null || !value.StartsWith("@string/", StringComparison.Ordinal) || NotificationContext == null)
                return value;
            var id = NotificationContext.Resources.GetIdentifier(value.Substring("@string/".Length), "string", NotificationContext.PackageName);
            return id == 0 ? value.Substring("@string/".Length) : NotificationContext.Resources.GetString(id);
        }

        public PendingIntent Show(INotification notification)
        {
            if (!IsInitialized || notification == null || !Utils.NotificationUtils.NotificationsEnabled(NotificationContext))
                return null;
            int id;
            lock (_posted)
                id = _nextId++;

            var intent = new Intent(NotificationContext, Settings.ShowClass ?? typeof(ReceiveNotification));
            intent.PutExtra(ReceiveNotification.ExtraTitle, notification.Title);
            intent.PutExtra(ReceiveNotification.ExtraBody, notification.Body);
            if (notification.Data != null)
                foreach (var pair in notification.Data)
                    intent.PutExtra(ReceiveNotification.ExtraDataPrefix + pair.Key, pair.Value);
            var pending = PendingIntent.GetActivity(NotificationContext, id, intent, Settings.PendingIntentFlags);

            lock (_posted)
                _posted.Add(new PostedNotification
                {
                    Id = id,
                    ChannelId = Settings.ChannelId,
                    SmallIcon = Settings.SmallIcon,
                    Title = notification.Title,
                    Body = notification.Body,
                    Data = notification.Data,
                    ContentIntent = pending
                });
            return pending;
        }

        public void Cancel(int id)
        {
            lock (_posted)
                _posted.RemoveAll(p => p.Id == id);
        }
    }

    /// <summary>
    /// The platform side of the core's notification controller: registering for push needs the
    /// notifications module to be set up; the device token arrives later through
    /// <see cref="INotificationController.UpdateDeviceToken"/> from the push service.
    /// </summary>
    public class NotificationManager : IPlatformNotificationController
    {
        public bool IsRegistered { get; private set; }

        public Task RegisterNotifications()
        {
            var module = Zaldenia.Core.Modules.GetModule<INotifications>();
            IsRegistered = module?.IsInitialized == true && Utils.NotificationUtils.NotificationsEnabled(Application.Context);
            if (!IsRegistered)
                Zaldenia.Core.Module.BaseModule.Debug("Notifications: not registered (module not initialised or notifications off)");
            return Task.CompletedTask;
        }
    }
}

namespace Zaldenia.Android.Modules.Notifications.Utils
{
    public static class NotificationUtils
    {
        /// <summary>Whether the user lets the app post notifications.</summary>
        public static bool NotificationsEnabled(Context context) =>
            NotificationManagerCompat.From(context ?? Application.Context).AreNotificationsEnabled();

        /// <summary>Opens the system's notification settings of this app.</summary>
        public static void OpenNotificationSettings(Activity activity)
        {
            if (activity == null)
                return;
            var intent = new Intent(global::Android.Provider.Settings.ActionAppNotificationSettings);
            intent.PutExtra("android.provider.extra.APP_PACKAGE", activity.PackageName);
            activity.StartActivity(intent);
        }
    }
}

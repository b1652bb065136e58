// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): Platform (Android part).
// Holds the application context and the activity in front, over the Android host stand-in in stubs/Android: Init(application) listens to the
// activity lifecycle as Essentials does on Android; Init(activity) / OnResume(activity) hand an activity over directly.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Microsoft.Maui.ApplicationModel
{
    public static class Platform
    {
        private static readonly object _gate = new object();
        private static Context _appContext;
        private static Application _listenedApplication;
        private static Activity _currentActivity;
        private static TaskCompletionSource<Activity> _activityWaiter = NewWaiter();

        /// <summary>
        /// The application's context: the one given to Init, else the host's application context.
        /// </summary>
        public static Context AppContext
        {
            get
            {
                lock (_gate)
                    return _appContext ?? Application.Context ?? _currentActivity;
            }
        }

        /// <summary>
        /// The activity in front, or null while none is.
        /// </summary>
        public static Activity CurrentActivity
        {
            get
            {
                lock (_gate)
                    return _currentActivity;
            }
        }

        public static void Init(Application application)
        {
            if (application == null)
                throw new ArgumentNullException(nameof(application));

            lock (_gate)
            {
                _appContext = application;
                if (ReferenceEquals(_listenedApplication, application))
                    return;

                _listenedApplication = application;
            }

            application.RegisterActivityLifecycleCallbacks(new ActivityLifecycleListener());
        }

        public static void Init(Activity activity, Bundle bundle = null)
        {
            if (activity == null)
                throw new ArgumentNullException(nameof(activity));

            if (activity.Application != null)
                Init(activity.Application);

            SetCurrentActivity(activity);
        }

        public static void OnResume(Activity activity = null)
        {
            if (activity != null)
                SetCurrentActivity(activity);
        }

        /// <summary>
        /// Completes with the activity in front, at once when there is one, else as soon as one comes.
        /// </summary>
        public static Task<Activity> WaitForActivityAsync(CancellationToken cancelToken = default)
        {
            Task<Activity> waiting;
            lock (_gate)
            {
                if (_currentActivity != null)
                    return Task.FromResult(_currentActivity);

                waiting = _activityWaiter.Task;
            }

            return cancelToken.CanBeCanceled ? waiting.WaitAsync(cancelToken) : waiting;
        }

        private static void SetCurrentActivity(Activity activity)
        {
            TaskCompletionSource<Activity> waiter;
            lock (_gate)
            {
                if (ReferenceEquals(_currentActivity, activity))
                    return;

                _currentActivity = activity;
                waiter = _activityWaiter;
                _activityWaiter = NewWaiter();
            }

            waiter.TrySetResult(activity);
        }

        /// <summary>
        /// A finished activity is forgotten, so CurrentActivity never hands out a dead one.
        /// </summary>
        private static void ForgetActivity(Activity activity)
        {
            lock (_gate)
            {
                if (ReferenceEquals(_currentActivity, activity))
                    _currentActivity = null;
            }
        }

        private static TaskCompletionSource<Activity> NewWaiter() => new TaskCompletionSource<Activity>(TaskCreationOptions.RunContinuationsAsynchronously);

        private sealed class ActivityLifecycleListener : Java.Lang.Object, IActivityLifecycleCallbacks
        {
            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => SetCurrentActivity(activity);

            public void OnActivityStarted(Activity activity)
            {
            }

            public void OnActivityResumed(Activity activity) => SetCurrentActivity(activity);

            public void OnActivityPaused(Activity activity)
            {
            }

            public void OnActivityStopped(Activity activity)
            {
            }

            public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
            {
            }

            public void OnActivityDestroyed(Activity activity) => ForgetActivity(activity);
        }
    }
}

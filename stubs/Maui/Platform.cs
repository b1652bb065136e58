// Stand-in for Microsoft.Maui Essentials (the served package's net10.0 build throws NotImplementedInReferenceAssemblyException): Platform (Android part).
// Holds the application context and the activity in front, as handed over by the app's own lifecycle code (Init from OnCreate, OnResume),
// over the Android host stand-in in stubs/Android.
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
        private static Activity _currentActivity;
        private static TaskCompletionSource<Activity> _activityWaiter = NewWaiter();

        /// <summary>
        /// The application's context; set by Init.
        /// </summary>
        public static Context AppContext
        {
            get
            {
                lock (_gate)
                    return _appContext ?? _currentActivity;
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
            lock (_gate)
                _appContext = application ?? throw new ArgumentNullException(nameof(application));
        }

        public static void Init(Activity activity, Bundle bundle = null)
        {
            if (activity == null)
                throw new ArgumentNullException(nameof(activity));

            lock (_gate)
                _appContext ??= activity.Application;

            SetCurrentActivity(activity);
        }

        public static void OnResume(Activity activity = null)
        {
            if (activity != null)
                SetCurrentActivity(activity);
        }

        /// <summary>
        /// Forgets the activity once it is finished, so CurrentActivity never hands out a dead one.
        /// </summary>
        public static void OnDestroy(Activity activity)
        {
            lock (_gate)
            {
                if (!ReferenceEquals(_currentActivity, activity))
                    return;

                _currentActivity = null;
                _activityWaiter = NewWaiter();
            }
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
                _currentActivity = activity;
                waiter = _activityWaiter;
                _activityWaiter = NewWaiter();
            }

            waiter.TrySetResult(activity);
        }

        private static TaskCompletionSource<Activity> NewWaiter() => new TaskCompletionSource<Activity>(TaskCreationOptions.RunContinuationsAsynchronously);
    }
}

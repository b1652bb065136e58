// Stand-in for MvvmCross (not served here): Android presentation attributes and the presenter that
// opens the view registered for a view model through the Android activity manager stand-in.
using System.Collections.Concurrent;
using System.Reflection;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using Google.Android.Material.Tabs;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    /// <summary>The view is an activity, started with an intent.</summary>
    public class MvxActivityPresentationAttribute : MvxBasePresentationAttribute
    {
    }

    /// <summary>The view is a fragment placed into <see cref="FragmentContentId"/> of the host activity.</summary>
    public class MvxFragmentPresentationAttribute : MvxBasePresentationAttribute
    {
        public Type ActivityHostViewModelType { get; set; }
        public Type FragmentHostViewType { get; set; }
        public int FragmentContentId { get; set; }
        public bool AddToBackStack { get; set; }
        public string Tag { get; set; }
    }

    /// <summary>The fragment is a page of the host's ViewPager.</summary>
    public class MvxViewPagerFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public string Title { get; set; }
        public int ViewPagerResourceId { get; set; }
    }

    /// <summary>The fragment is a page of the host's ViewPager whose tabs show in <see cref="TabLayoutResourceId"/>.</summary>
    public class MvxTabLayoutPresentationAttribute : MvxViewPagerFragmentPresentationAttribute
    {
        public int TabLayoutResourceId { get; set; }
    }

    /// <summary>The view is a dialog fragment shown over the current activity.</summary>
    public class MvxDialogFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public bool Cancelable { get; set; } = true;
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    /// <summary>
    /// Finds the view type registered for the view model, reads how it wants to be shown (its
    /// <see cref="IMvxOverridePresentationAttribute"/> or its presentation attribute) and shows it:
    /// activities through an intent, fragments into their container, tab pages into the host's
    /// ViewPager/TabLayout, dialog fragments over the current activity.
    /// </summary>
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        internal const string ExtraKey = "MvxLaunchData";
        /// <summary>
        /// Requests travel as a GUID key in the intent extra and are looked up in this in-process
        /// dictionary, and TakeViewModel removes each entry it finds. MvvmCross itself serializes
        /// the request into that extra. So here an intent read in another process finds no request,
        /// and TakeViewModel falls back to a new view model of the type it is given.
        /// </summary>
        private static readonly ConcurrentDictionary<string, MvxViewModelRequest> PendingRequests = new ConcurrentDictionary<string, MvxViewModelRequest>();
        private readonly Dictionary<Type, Func<MvxPresentationHint, Task<bool>>> _hintHandlers = new Dictionary<Type, Func<MvxPresentationHint, Task<bool>>>();

        /// <summary>
        /// The view model for a view being created: the one of the request stored in the intent, else
        /// a new one of <paramref name="viewModelType"/> (prepared and initialised), else null.
        /// </summary>
        public static IMvxViewModel TakeViewModel(Intent intent, Type viewModelType)
        {
            var key = intent?.GetStringExtra(ExtraKey);
            if (key != null && PendingRequests.TryRemove(key, out var request))
            {
                if (request is MvxViewModelInstanceRequest instance && instance.ViewModelInstance != null)
                    return instance.ViewModelInstance;
                viewModelType = request.ViewModelType ?? viewModelType;
            }
            return viewModelType == null || viewModelType.IsAbstract || viewModelType.IsInterface ? null : LoadViewModel(viewModelType);
        }

        private static IMvxViewModel LoadViewModel(Type viewModelType)
        {
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
            // Only the parameterless Prepare runs. Unlike MvvmCross's view model locator, no
            // navigation parameter or saved state reaches the view model here.
            viewModel.Prepare();
            try
            {
                viewModel.InitializeTask = viewModel.Initialize() ?? Task.CompletedTask;
            }
            catch (Exception e)
            {
                viewModel.InitializeTask = Task.FromException(e);
            }
            return viewModel;
        }

        protected virtual Context CurrentContext => (Context)ActivityHost.Current ?? Application.Context;

        protected virtual FragmentActivity CurrentActivity => ActivityHost.Current as FragmentActivity;

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            if (request?.ViewModelType == null)
                return Task.FromResult(false);
            var container = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();
            if (!container.TryGetViewType(request.ViewModelType, out var viewType))
            {
                MvvmCross.Binding.MvxBindingLog.Write($"no view registered for {request.ViewModelType.FullName}");
                return Task.FromResult(false);
            }

            object viewInstance = null;
            MvxBasePresentationAttribute attribute = null;
            if (typeof(IMvxOverridePresentationAttribute).IsAssignableFrom(viewType) && !typeof(Activity).IsAssignableFrom(viewType))
            {
                viewInstance = Activator.CreateInstance(viewType);
                attribute = ((IMvxOverridePresentationAttribute)viewInstance).PresentationAttribute(request);
            }
            attribute ??= viewType.GetCustomAttributes<MvxBasePresentationAttribute>(true).FirstOrDefault() ?? DefaultAttribute(viewType);
            attribute.ViewType ??= viewType;
            attribute.ViewModelType ??= request.ViewModelType;

            var shown = attribute switch
            {
                MvxActivityPresentationAttribute => ShowActivity(viewType, request),
                MvxDialogFragmentPresentationAttribute dialog => ShowDialogFragment(viewType, viewInstance, dialog, request),
                MvxViewPagerFragmentPresentationAttribute page => ShowViewPagerFragment(viewType, viewInstance, page, request),
                MvxFragmentPresentationAttribute fragment => ShowFragment(viewType, viewInstance, fragment, request),
                _ => false
            };
            return Task.FromResult(shown);
        }

        private static MvxBasePresentationAttribute DefaultAttribute(Type viewType)
        {
            if (typeof(DialogFragment).IsAssignableFrom(viewType))
                return new MvxDialogFragmentPresentationAttribute();
            if (typeof(Fragment).IsAssignableFrom(viewType))
                return new MvxFragmentPresentationAttribute();
            return new MvxActivityPresentationAttribute();
        }

        protected virtual bool ShowActivity(Type viewType, MvxViewModelRequest request)
        {
            var context = CurrentContext;
            if (context == null)
                return false;
            var key = Guid.NewGuid().ToString("N");
            PendingRequests[key] = request;
            var intent = new Intent(context, viewType);
            intent.PutExtra(ExtraKey, key);
            if (context is not Activity)
                intent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
            return true;
        }

        private static Fragment CreateFragment(Type viewType, object viewInstance, MvxViewModelRequest request)
        {
            var fragment = (Fragment)(viewInstance ?? Activator.CreateInstance(viewType));
            if (fragment is IMvxAndroidView view)
                view.ViewModel = request is MvxViewModelInstanceRequest instance && instance.ViewModelInstance != null
                    ? instance.ViewModelInstance
                    : TakeViewModel(null, request.ViewModelType);
            return fragment;
        }

        /// <summary>The activity that hosts fragments for the attribute: the top one, or the newest showing the host view model type.</summary>
        protected virtual FragmentActivity HostActivity(MvxFragmentPresentationAttribute attribute)
        {
            if (attribute.ActivityHostViewModelType != null)
            {
                var host = ActivityHost.Activities.Reverse().OfType<FragmentActivity>()
                    .FirstOrDefault(a => a is IMvxAndroidView v && v.ViewModel != null && attribute.ActivityHostViewModelType.IsInstanceOfType(v.ViewModel));
                if (host != null)
                    return host;
            }
            return CurrentActivity;
        }

        protected virtual bool ShowFragment(Type viewType, object viewInstance, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var activity = HostActivity(attribute);
            if (activity == null)
                return false;
            var fragment = CreateFragment(viewType, viewInstance, request);
            var tag = attribute.Tag ?? viewType.FullName;
            var transaction = activity.SupportFragmentManager.BeginTransaction().Replace(attribute.FragmentContentId, fragment, tag);
            if (attribute.AddToBackStack)
                transaction.AddToBackStack(tag);
            transaction.Commit();
            activity.SupportFragmentManager.ExecutePendingTransactions();
            return true;
        }

        protected virtual bool ShowDialogFragment(Type viewType, object viewInstance, MvxDialogFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var activity = HostActivity(attribute);
            if (activity == null)
                return false;
            var dialog = (DialogFragment)CreateFragment(viewType, viewInstance, request);
            dialog.Cancelable = attribute.Cancelable;
            dialog.Show(activity.SupportFragmentManager, attribute.Tag ?? viewType.FullName);
            return true;
        }

        protected virtual bool ShowViewPagerFragment(Type viewType, object viewInstance, MvxViewPagerFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var activity = HostActivity(attribute);
            var pager = activity?.FindViewById<AndroidX.ViewPager.Widget.ViewPager>(attribute.ViewPagerResourceId);
            if (pager == null)
                return ShowFragment(viewType, viewInstance, attribute, request);

            var fragment = CreateFragment(viewType, viewInstance, request);
            var title = attribute.Title ?? (fragment as IMvxAndroidView)?.ViewModel?.GetType().GetProperty("Title")?.GetValue(((IMvxAndroidView)fragment).ViewModel) as string;
            if (pager.Adapter is not MvxFragmentPagerAdapter adapter)
            {
                adapter = new MvxFragmentPagerAdapter(activity.SupportFragmentManager);
                pager.Adapter = adapter;
                // The tabs follow the pager's pages from now on (they refresh when a page is added).
                if (attribute is MvxTabLayoutPresentationAttribute tabs && activity.FindViewById<TabLayout>(tabs.TabLayoutResourceId) is TabLayout tabLayout)
                    tabLayout.SetupWithViewPager(pager);
            }
            adapter.Add(fragment, title ?? viewType.Name);
            return true;
        }

        public virtual void AddPresentationHintHandler<THint>(Func<THint, Task<bool>> action) where THint : MvxPresentationHint
        {
            lock (_hintHandlers)
                _hintHandlers[typeof(THint)] = hint => action((THint)hint);
        }

        public virtual async Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            Func<MvxPresentationHint, Task<bool>> handler = null;
            lock (_hintHandlers)
                for (var type = hint.GetType(); type != null && handler == null; type = type.BaseType)
                    _hintHandlers.TryGetValue(type, out handler);
            if (handler != null)
                return await handler(hint);

            if (hint is MvxPagePresentationHint page)
            {
                foreach (var activity in ActivityHost.Activities.Reverse())
                {
                    foreach (var pager in Descendants(activity.Window.DecorView).OfType<AndroidX.ViewPager.Widget.ViewPager>())
                    {
                        if (pager.Adapter is MvxFragmentPagerAdapter adapter)
                        {
                            var index = adapter.IndexOf(page.ViewModel);
                            if (index >= 0)
                            {
                                pager.CurrentItem = index;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        private static IEnumerable<global::Android.Views.View> Descendants(global::Android.Views.View view)
        {
            if (view == null) yield break;
            yield return view;
            if (view is global::Android.Views.ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    foreach (var child in Descendants(group.GetChildAt(i)))
                        yield return child;
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            // The view is found by its view model instance, newest activity first, and not through
            // the view's presentation attribute as MvvmCross does.
            foreach (var activity in ActivityHost.Activities.Reverse())
            {
                if (activity is IMvxAndroidView view && ReferenceEquals(view.ViewModel, viewModel))
                {
                    activity.Finish();
                    return Task.FromResult(true);
                }
                if (activity is FragmentActivity host)
                {
                    var fragment = host.SupportFragmentManager.Fragments.FirstOrDefault(f => f is IMvxAndroidView v && ReferenceEquals(v.ViewModel, viewModel));
                    if (fragment is DialogFragment dialog)
                    {
                        dialog.Dismiss();
                        return Task.FromResult(true);
                    }
                    if (fragment != null)
                    {
                        host.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                        host.SupportFragmentManager.ExecutePendingTransactions();
                        return Task.FromResult(true);
                    }
                }
            }
            return Task.FromResult(false);
        }
    }

    /// <summary>Pages of fragments for a ViewPager, in the order they were presented.</summary>
    public class MvxFragmentPagerAdapter : FragmentStatePagerAdapter
    {
        private readonly List<(Fragment Fragment, string Title)> _pages = new List<(Fragment, string)>();

        public MvxFragmentPagerAdapter(FragmentManager fragmentManager) : base(fragmentManager)
        {
        }

        public void Add(Fragment fragment, string title)
        {
            _pages.Add((fragment, title));
            NotifyDataSetChanged();
        }

        public int IndexOf(Type viewModelType) =>
            _pages.FindIndex(p => p.Fragment is IMvxAndroidView v && v.ViewModel != null && viewModelType.IsInstanceOfType(v.ViewModel));

        public override int Count => _pages.Count;

        public override Fragment GetItem(int position) => _pages[position].Fragment;

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position) => new Java.Lang.String(_pages[position].Title ?? string.Empty);
    }
}

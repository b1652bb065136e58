// Stand-in for Android (AndroidX: Xamarin.AndroidX.Fragment / Activity / AppCompat app classes), no Android
// here: FragmentActivity owns a FragmentManager; transactions add/replace/remove/show/hide fragments
// in their container views (the fragment's OnCreateView result is added to the container) and move
// them through the host's lifecycle; AddToBackStack makes a transaction undoable by PopBackStack and
// the back key; DialogFragment shows its view in a Dialog.
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Activity
{
    public class ComponentActivity : Android.App.Activity, AndroidX.Lifecycle.ILifecycleOwner
    {
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public AndroidX.Lifecycle.Lifecycle Lifecycle => AndroidX.Lifecycle.Lifecycle.For(this);
        public OnBackPressedDispatcher OnBackPressedDispatcher { get; } = new OnBackPressedDispatcher();
    }

    public sealed class OnBackPressedDispatcher : Java.Lang.Object
    {
        /// <summary>
        /// Always false in this stub, and there is no way to register a callback; in AndroidX this
        /// reports whether any enabled OnBackPressedCallback has been added.
        /// </summary>
        public bool HasEnabledCallbacks() => false;
        /// <summary>
        /// Goes straight to ActivityHost.Back() here; AndroidX first runs the enabled callbacks
        /// that were added, and only falls back to the activity's default back handling when none
        /// is enabled.
        /// </summary>
        public void OnBackPressed() => ActivityHost.Back();
    }
}

namespace AndroidX.Lifecycle
{
    public interface ILifecycleOwner : IJavaObject { }

    public class Lifecycle : Java.Lang.Object
    {
        readonly Android.App.Activity _activity;
        Lifecycle(Android.App.Activity activity) { _activity = activity; }
        /// <summary>
        /// A new Lifecycle is built on every read of ComponentActivity.Lifecycle, so two reads are
        /// never the same object; AndroidX keeps one registry per owner.
        /// </summary>
        internal static Lifecycle For(Android.App.Activity a) => new Lifecycle(a);
        public State CurrentState => _activity.State switch
        {
            ActivityState.Created => State.Created,
            ActivityState.Started or ActivityState.Paused => State.Started,
            ActivityState.Resumed => State.Resumed,
            ActivityState.Destroyed => State.Destroyed,
            ActivityState.Stopped => State.Created,
            _ => State.Initialized,
        };
        public enum State { Destroyed, Initialized, Created, Started, Resumed }
    }
}

namespace AndroidX.Fragment.App
{
    /// <summary>Where a fragment is in its lifecycle (stand-in only).</summary>
    public enum FragmentState { Initialized, Attached, Created, ViewCreated, Started, Resumed }

    public class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        FragmentManager _fm;

        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => _fm ??= new FragmentManager(this, null);

        protected override void OnStart() { base.OnStart(); _fm?.MoveAllTo(FragmentState.Started); }
        protected override void OnPostCreate(Bundle savedInstanceState) { base.OnPostCreate(savedInstanceState); _fm?.MoveAllTo(FragmentState.ViewCreated); }
        // As AndroidX (onPostResume, onResumeFragments): the fragments resume after the activity's OnResume, so one
        // its OnResume adds (a view model's ViewAppeared showing its tabs) resumes too.
        protected override void OnPostResume() { base.OnPostResume(); _fm?.MoveAllTo(FragmentState.Resumed); }
        protected override void OnPause() { _fm?.MoveAllTo(FragmentState.Started); base.OnPause(); }
        protected override void OnStop() { _fm?.MoveAllTo(FragmentState.ViewCreated); base.OnStop(); }
        protected override void OnDestroy() { _fm?.DestroyAll(); base.OnDestroy(); }

        /// <summary>The back key pops the fragment back stack first, then finishes.</summary>
        public override void OnBackPressed()
        {
            if (_fm != null && _fm.BackStackEntryCount > 0) { _fm.PopBackStackImmediate(); return; }
            base.OnBackPressed();
        }

        public virtual void OnAttachFragment(Fragment fragment) { }
    }

    public class Fragment : Java.Lang.Object, AndroidX.Lifecycle.ILifecycleOwner
    {
        FragmentManager _child;

        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentState State { get; internal set; }
        internal FragmentManager Manager { get; set; }
        internal int ContainerId { get; set; }

        public FragmentActivity Activity => Manager?.Host;
        public virtual Context Context => Manager?.Host;
        public View View { get; internal set; }
        public Bundle Arguments { get; set; }
        public string Tag { get; internal set; }
        public int Id => ContainerId;
        public bool IsAdded => Manager != null && !IsRemoving;
        public bool IsRemoving { get; internal set; }
        public bool IsDetached { get; internal set; }
        public bool IsHidden { get; internal set; }
        public bool IsVisible => IsAdded && !IsHidden && View != null && View.IsAttachedToWindow && View.Visibility == ViewStates.Visible;
        public bool IsResumed => State == FragmentState.Resumed;
        /// <summary>
        /// Fixed at false in this stub; in AndroidX this is true for a fragment inflated from a
        /// fragment tag in a layout.
        /// </summary>
        public bool IsInLayout => false;
        public bool RetainInstance { get; set; }
        public bool UserVisibleHint { get; set; } = true;
        public bool HasOptionsMenu { get; private set; }
        public void SetHasOptionsMenu(bool hasMenu) => HasOptionsMenu = hasMenu;
        /// <summary>
        /// Empty here, so menu visibility is not tracked; AndroidX stores the flag and refreshes
        /// the options menu.
        /// </summary>
        public virtual void SetMenuVisibility(bool menuVisible) { }
        public Fragment ParentFragment => Manager?.ParentFragment;
        public FragmentManager ParentFragmentManager => Manager ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not associated with a fragment manager.");
        public FragmentManager FragmentManager => Manager;
        public FragmentManager ChildFragmentManager => _child ??= new FragmentManager(null, this);
        internal FragmentManager ChildManagerOrNull => _child;
        public Resources Resources => (Context ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to a context.")).Resources;
        public LayoutInflater LayoutInflater => LayoutInflater.From(Context);

        public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to an activity.");
        public Context RequireContext() => Context ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to a context.");
        public View RequireView() => View ?? throw new Java.Lang.IllegalStateException($"Fragment {this} did not return a View from onCreateView() or this was called before onCreateView().");
        public Bundle RequireArguments() => Arguments ?? throw new Java.Lang.IllegalStateException($"Fragment {this} does not have any arguments.");
        public string GetString(int resId) => Resources.GetString(resId);
        public void StartActivity(Intent intent) => RequireContext().StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => RequireActivity().StartActivityForResult(intent, requestCode);

        // --- lifecycle (called by the FragmentManager) --------------------------------------------
        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnViewStateRestored(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnHiddenChanged(bool hidden) { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnLowMemory() { }

        public override string ToString() => $"{GetType().Name}{{{(Tag != null ? " tag=" + Tag : "")}{(ContainerId != 0 ? " id=" + Android.Content.Res.ResourceRegistry.NameOf(ContainerId) : "")} }}";
    }

    public class DialogFragment : Fragment, IDialogInterface.IOnCancelListener, IDialogInterface.IOnDismissListener
    {
        public const int StyleNormal = 0;
        public const int StyleNoTitle = 1;
        public const int StyleNoFrame = 2;
        public const int StyleNoInput = 3;

        bool _dismissed;

        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog { get; private set; }
        public bool Cancelable { get; set; } = true;
        public bool ShowsDialog { get; set; } = true;
        public int Style { get; private set; }
        public int Theme { get; private set; }
        /// <summary>
        /// Only stores both values here; AndroidX also switches to a panel theme for StyleNoFrame
        /// and StyleNoInput when the theme given is 0.
        /// </summary>
        public void SetStyle(int style, int theme) { Style = style; Theme = theme; }
        public Dialog RequireDialog() => Dialog ?? throw new Java.Lang.IllegalStateException($"DialogFragment {this} does not have a Dialog.");

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(RequireContext(), Theme);

        public virtual void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }
        public void ShowNow(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).CommitNow();
        }
        public virtual int Show(FragmentTransaction transaction, string tag)
        {
            _dismissed = false;
            return transaction.Add(this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            if (_dismissed) return;
            _dismissed = true;
            Dialog?.Dismiss();
            if (Manager != null && !IsRemoving) Manager.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }
        /// <summary>
        /// Also ends in Dismiss, whose CommitAllowingStateLoss is queued while the host is not
        /// ready or a transaction is running.
        /// </summary>
        public void DismissAllowingStateLoss() => Dismiss();
        /// <summary>
        /// AndroidX removes the fragment synchronously with commitNow here. This stub goes through
        /// Dismiss, which commits with CommitAllowingStateLoss. That commit can wait in the pending
        /// list while the host is not ready or another transaction is running.
        /// </summary>
        public void DismissNow() => Dismiss();

        public virtual void OnCancel(IDialogInterface dialog) { }
        public virtual void OnDismiss(IDialogInterface dialog) { if (!_dismissed) Dismiss(); }

        /// <summary>Called by the manager once the fragment has its view: builds and shows the dialog.</summary>
        internal void CreateAndShowDialog()
        {
            if (!ShowsDialog || Dialog != null) return;
            Dialog = OnCreateDialog(null);
            Dialog.SetCancelable(Cancelable);
            if (View != null) Dialog.SetContentView(View);
            Dialog.SetOnCancelListener(this);
            Dialog.SetOnDismissListener(this);
            Dialog.Show();
        }

        internal void CloseDialog()
        {
            var d = Dialog;
            Dialog = null;
            if (d != null && d.IsShowing) { _dismissed = true; d.Dismiss(); }
        }
    }

    public interface IBackStackEntry : IJavaObject
    {
        int Id { get; }
        string Name { get; }
    }

    /// <summary>The fragments of one activity (or of one parent fragment's child views).</summary>
    public class FragmentManager : Java.Lang.Object
    {
        public const int PopBackStackInclusive = 1;

        readonly List<Fragment> _added = new();
        readonly List<FragmentTransaction> _backStack = new();
        readonly List<FragmentTransaction> _pending = new();
        readonly List<IOnBackStackChangedListener> _backStackListeners = new();
        int _nextId;
        bool _executing;

        internal FragmentManager(FragmentActivity host, Fragment parent)
        {
            _host = host; ParentFragment = parent;
        }

        readonly FragmentActivity _host;
        internal FragmentActivity Host => _host ?? ParentFragment?.Activity;
        internal Fragment ParentFragment { get; }

        /// <summary>The fragments added and not detached.</summary>
        public IList<Fragment> Fragments => _added.Where(f => !f.IsDetached).ToList();
        public int BackStackEntryCount => _backStack.Count;
        public IBackStackEntry GetBackStackEntryAt(int index) => _backStack[index];
        public bool IsDestroyed { get; private set; }
        /// <summary>
        /// Fixed at false because this stub never saves fragment state; in AndroidX it turns true
        /// after the host's state is saved, and a plain Commit would then throw.
        /// </summary>
        public bool IsStateSaved => false;
        public Fragment PrimaryNavigationFragment { get; internal set; }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public Fragment FindFragmentById(int id) => _added.LastOrDefault(f => f.ContainerId == id) ?? _added.Select(f => f.ChildManagerOrNull?.FindFragmentById(id)).FirstOrDefault(f => f != null);
        public Fragment FindFragmentByTag(string tag) => tag == null ? null : _added.LastOrDefault(f => f.Tag == tag) ?? _added.Select(f => f.ChildManagerOrNull?.FindFragmentByTag(tag)).FirstOrDefault(f => f != null);
        public void AddOnBackStackChangedListener(IOnBackStackChangedListener listener) { if (listener != null) _backStackListeners.Add(listener); }
        public void RemoveOnBackStackChangedListener(IOnBackStackChangedListener listener) => _backStackListeners.Remove(listener);
        public event EventHandler BackStackChanged;

        public bool ExecutePendingTransactions()
        {
            if (_pending.Count == 0 || !HostReady) return false;
            foreach (var t in _pending.ToArray()) { _pending.Remove(t); Execute(t); }
            return true;
        }

        /// <summary>Pops the last back-stack transaction (the host's back key does this).</summary>
        public void PopBackStack() => PopBackStackImmediate();
        public bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            if (_backStack.Count == 0) return false;
            var t = _backStack[^1];
            _backStack.RemoveAt(_backStack.Count - 1);
            Reverse(t);
            BackStackChangedNow();
            return true;
        }
        /// <summary>
        /// Runs right away through PopBackStackImmediate here; in AndroidX this overload is queued
        /// and runs later on the main thread.
        /// </summary>
        public void PopBackStack(string name, int flags) => PopBackStackImmediate(name, flags);
        public bool PopBackStackImmediate(string name, int flags)
        {
            ExecutePendingTransactions();
            var index = name == null ? _backStack.Count - 1 : _backStack.FindLastIndex(t => t.Name == name);
            if (index < 0) return false;
            if ((flags & PopBackStackInclusive) == 0) index++;
            if (name == null && (flags & PopBackStackInclusive) != 0) index = 0;
            var popped = false;
            while (_backStack.Count > index)
            {
                var t = _backStack[^1];
                _backStack.RemoveAt(_backStack.Count - 1);
                Reverse(t);
                popped = true;
            }
            if (popped) BackStackChangedNow();
            return popped;
        }

        void BackStackChangedNow()
        {
            foreach (var l in _backStackListeners.ToArray()) l.OnBackStackChanged();
            BackStackChanged?.Invoke(this, EventArgs.Empty);
        }

        // --- executing transactions ----------------------------------------------------------------
        /// <summary>The host can take fragments once it is past OnCreate (Android runs earlier commits at OnStart).</summary>
        bool HostReady => ParentFragment != null
            ? ParentFragment.State >= FragmentState.ViewCreated || ParentFragment.View != null
            : _host != null && _host.IsCreated && !_host.IsDestroyed;

        internal int Commit(FragmentTransaction t, bool now)
        {
            if (t.Committed) throw new Java.Lang.IllegalStateException("commit already called");
            t.Committed = true;
            if (t.AddToBackStackFlag) t.Id = _nextId++;
            if (IsDestroyed) return -1;
            if (!now && (!HostReady || _executing)) { _pending.Add(t); return t.Id; }
            Execute(t);
            return t.Id;
        }

        void Execute(FragmentTransaction t)
        {
            _executing = true;
            try
            {
                foreach (var op in t.Ops) Apply(op, t);
                if (t.AddToBackStackFlag) { _backStack.Add(t); BackStackChangedNow(); }
            }
            finally { _executing = false; }
            if (_pending.Count > 0 && HostReady) ExecutePendingTransactions();
        }

        void Apply(FragmentTransaction.Op op, FragmentTransaction t)
        {
            var f = op.Fragment;
            switch (op.Kind)
            {
                case FragmentTransaction.OpKind.Add:
                    AddFragment(f, op.ContainerId, op.Tag);
                    break;
                case FragmentTransaction.OpKind.Replace:
                    op.Replaced = _added.Where(x => x.ContainerId == op.ContainerId && x != f).ToList();
                    foreach (var old in op.Replaced) RemoveFragment(old);
                    AddFragment(f, op.ContainerId, op.Tag);
                    break;
                case FragmentTransaction.OpKind.Remove:
                    RemoveFragment(f);
                    break;
                case FragmentTransaction.OpKind.Hide:
                    SetHidden(f, true);
                    break;
                case FragmentTransaction.OpKind.Show:
                    SetHidden(f, false);
                    break;
                case FragmentTransaction.OpKind.Detach:
                    if (f.View != null) { DestroyView(f); f.IsDetached = true; }
                    break;
                case FragmentTransaction.OpKind.Attach:
                    if (f.IsDetached) { f.IsDetached = false; CreateView(f); MoveTo(f, TargetState); }
                    break;
                case FragmentTransaction.OpKind.SetPrimaryNav:
                    PrimaryNavigationFragment = f;
                    break;
            }
        }

        void Reverse(FragmentTransaction t)
        {
            foreach (var op in Enumerable.Reverse(t.Ops))
            {
                switch (op.Kind)
                {
                    case FragmentTransaction.OpKind.Add: RemoveFragment(op.Fragment); break;
                    case FragmentTransaction.OpKind.Replace:
                        RemoveFragment(op.Fragment);
                        foreach (var old in op.Replaced ?? new List<Fragment>()) AddFragment(old, old.ContainerId, old.Tag);
                        break;
                    case FragmentTransaction.OpKind.Remove: AddFragment(op.Fragment, op.Fragment.ContainerId, op.Fragment.Tag); break;
                    case FragmentTransaction.OpKind.Hide: SetHidden(op.Fragment, false); break;
                    case FragmentTransaction.OpKind.Show: SetHidden(op.Fragment, true); break;
                }
            }
        }

        FragmentState TargetState
        {
            get
            {
                if (ParentFragment != null) return ParentFragment.State;
                return _host?.State switch
                {
                    ActivityState.Resumed => FragmentState.Resumed,
                    ActivityState.Started or ActivityState.Paused => FragmentState.Started,
                    ActivityState.Created or ActivityState.Stopped => FragmentState.ViewCreated,
                    _ => FragmentState.Created,
                };
            }
        }

        void AddFragment(Fragment f, int containerId, string tag)
        {
            if (_added.Contains(f)) return;
            if (f.Manager != null && f.Manager != this) throw new Java.Lang.IllegalStateException($"Fragment {f} is already added to another FragmentManager");
            f.Manager = this;
            f.ContainerId = containerId;
            if (tag != null) f.Tag = tag;
            f.IsRemoving = false;
            _added.Add(f);
            if (f.State == FragmentState.Initialized)
            {
                f.OnAttach(Host);
                f.State = FragmentState.Attached;
                Host?.OnAttachFragment(f);
                f.OnCreate(null);
                f.State = FragmentState.Created;
            }
            CreateView(f);
            MoveTo(f, TargetState);
        }

        void CreateView(Fragment f)
        {
            if (f.View != null) return;
            ViewGroup container = null;
            if (f.ContainerId != 0)
            {
                container = FindContainer(f.ContainerId) ?? throw new Java.Lang.IllegalArgumentException(
                    $"No view found for id 0x{f.ContainerId:x} ({Android.Content.Res.ResourceRegistry.NameOf(f.ContainerId) ?? "unknown"}) for fragment {f}");
            }
            var view = f.OnCreateView(LayoutInflater.From(Host), container, null);
            f.View = view;
            if (view != null)
            {
                if (container != null) container.AddView(view);
                if (f.IsHidden) view.Visibility = ViewStates.Gone;
                f.OnViewCreated(view, null);
            }
            f.OnActivityCreated(null);
            f.OnViewStateRestored(null);
            if (f.State < FragmentState.ViewCreated) f.State = FragmentState.ViewCreated;
            if (f is DialogFragment d) d.CreateAndShowDialog();
            f.ChildManagerOrNull?.ExecutePendingTransactions();
        }

        ViewGroup FindContainer(int id)
        {
            if (ParentFragment != null) return ParentFragment.View?.FindViewById<ViewGroup>(id);
            return Host?.FindViewById<ViewGroup>(id);
        }

        internal void MoveTo(Fragment f, FragmentState target)
        {
            if (f.IsDetached) return;
            if (f.State < FragmentState.ViewCreated && target >= FragmentState.ViewCreated) CreateView(f);
            if (f.State < FragmentState.Started && target >= FragmentState.Started) { f.OnStart(); f.State = FragmentState.Started; }
            if (f.State < FragmentState.Resumed && target >= FragmentState.Resumed) { f.OnResume(); f.State = FragmentState.Resumed; }
            if (f.State == FragmentState.Resumed && target < FragmentState.Resumed) { f.OnPause(); f.State = FragmentState.Started; }
            if (f.State == FragmentState.Started && target < FragmentState.Started) { f.OnStop(); f.State = FragmentState.ViewCreated; }
            f.ChildManagerOrNull?.MoveAllTo(f.State);
        }

        internal void MoveAllTo(FragmentState target)
        {
            ExecutePendingTransactions();
            foreach (var f in _added.ToArray()) MoveTo(f, target);
        }

        void SetHidden(Fragment f, bool hidden)
        {
            if (f.IsHidden == hidden) return;
            f.IsHidden = hidden;
            if (f.View != null) f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            f.OnHiddenChanged(hidden);
        }

        void DestroyView(Fragment f)
        {
            MoveTo(f, FragmentState.ViewCreated);
            f.ChildManagerOrNull?.DestroyAll();
            if (f is DialogFragment d) d.CloseDialog();
            f.OnDestroyView();
            if (f.View?.Parent is ViewGroup parent) parent.RemoveView(f.View);
            f.View = null;
            f.State = FragmentState.Created;
        }

        void RemoveFragment(Fragment f)
        {
            if (!_added.Remove(f)) return;
            f.IsRemoving = true;
            if (f.View != null || f.State >= FragmentState.ViewCreated) DestroyView(f);
            var inBackStack = _backStack.Any(t => t.Ops.Any(o => o.Fragment == f || (o.Replaced?.Contains(f) ?? false)));
            if (!inBackStack)
            {
                f.OnDestroy();
                f.OnDetach();
                f.State = FragmentState.Initialized;
                f.Manager = null;
            }
            if (PrimaryNavigationFragment == f) PrimaryNavigationFragment = null;
        }

        internal void DestroyAll()
        {
            IsDestroyed = true;
            foreach (var f in _added.ToArray().Reverse())
            {
                if (f.State >= FragmentState.ViewCreated) DestroyView(f);
                f.OnDestroy();
                f.OnDetach();
                f.State = FragmentState.Initialized;
            }
            _added.Clear();
            _backStack.Clear();
            _pending.Clear();
        }

        public interface IOnBackStackChangedListener : IJavaObject { void OnBackStackChanged(); }
    }

    public class FragmentTransaction : Java.Lang.Object, IBackStackEntry
    {
        internal enum OpKind { Add, Replace, Remove, Hide, Show, Attach, Detach, SetPrimaryNav }
        internal sealed class Op
        {
            public OpKind Kind;
            public Fragment Fragment;
            public int ContainerId;
            public string Tag;
            public List<Fragment> Replaced;
        }

        readonly FragmentManager _manager;
        internal readonly List<Op> Ops = new();
        internal bool AddToBackStackFlag;
        internal bool Committed;

        internal FragmentTransaction(FragmentManager manager) { _manager = manager; }

        public int Id { get; internal set; } = -1;
        public string Name { get; private set; }
        public bool IsEmpty => Ops.Count == 0;
        public bool IsAddToBackStackAllowed { get; private set; } = true;

        FragmentTransaction AddOp(OpKind kind, Fragment f, int containerId = 0, string tag = null)
        {
            if (f == null) throw new Java.Lang.IllegalArgumentException("fragment is null");
            Ops.Add(new Op { Kind = kind, Fragment = f, ContainerId = containerId, Tag = tag });
            return this;
        }

        public FragmentTransaction Add(Fragment fragment, string tag) => AddOp(OpKind.Add, fragment, 0, tag);
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => AddOp(OpKind.Add, fragment, containerViewId);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => AddOp(OpKind.Add, fragment, containerViewId, tag);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => AddOp(OpKind.Replace, fragment, containerViewId);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => AddOp(OpKind.Replace, fragment, containerViewId, tag);
        public FragmentTransaction Remove(Fragment fragment) => AddOp(OpKind.Remove, fragment);
        public FragmentTransaction Hide(Fragment fragment) => AddOp(OpKind.Hide, fragment);
        public FragmentTransaction Show(Fragment fragment) => AddOp(OpKind.Show, fragment);
        public FragmentTransaction Attach(Fragment fragment) => AddOp(OpKind.Attach, fragment);
        public FragmentTransaction Detach(Fragment fragment) => AddOp(OpKind.Detach, fragment);
        public FragmentTransaction SetPrimaryNavigationFragment(Fragment fragment) { Ops.Add(new Op { Kind = OpKind.SetPrimaryNav, Fragment = fragment }); return this; }
        public FragmentTransaction AddToBackStack(string name)
        {
            if (!IsAddToBackStackAllowed) throw new Java.Lang.IllegalStateException("This FragmentTransaction is not allowed to be added to the back stack.");
            AddToBackStackFlag = true; Name = name; return this;
        }
        public FragmentTransaction DisallowAddToBackStack() { IsAddToBackStackAllowed = false; return this; }
        /// <summary>
        /// This overload and the following animation, transition, reordering and max-lifecycle
        /// setters ignore their arguments here. AndroidX applies those animations and transitions,
        /// and lets reordering merge operations. SetMaxLifecycle in AndroidX also caps the
        /// fragment's lifecycle at the given state.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        public FragmentTransaction SetTransition(int transit) => this;
        public FragmentTransaction SetReorderingAllowed(bool reorderingAllowed) => this;
        public FragmentTransaction SetMaxLifecycle(Fragment fragment, AndroidX.Lifecycle.Lifecycle.State state) => this;

        /// <summary>Runs now when the host is ready (else when it starts, like Android's deferred commit).</summary>
        public int Commit() => _manager.Commit(this, now: false);
        /// <summary>
        /// Same as Commit here, which fits IsStateSaved being fixed at false.
        /// </summary>
        public int CommitAllowingStateLoss() => Commit();
        public void CommitNow() => _manager.Commit(this, now: true);
        public void CommitNowAllowingStateLoss() => CommitNow();
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ActionBar SupportActionBar { get; private set; }
        /// <summary>
        /// Only wraps the toolbar for title and visibility. The toolbar's menu and navigation are
        /// not hooked to the activity here, unlike AppCompat.
        /// </summary>
        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) => SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
        /// <summary>
        /// Always runs OnBackPressed and returns true in this stub. AppCompat instead navigates to
        /// the parent activity declared for this one and returns false when there is none.
        /// </summary>
        public virtual bool OnSupportNavigateUp() { OnBackPressed(); return true; }
    }

    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) { Toolbar = toolbar; }
        internal AndroidX.AppCompat.Widget.Toolbar Toolbar { get; }
        public string Title { get => Toolbar.Title; set => Toolbar.Title = value; }
        /// <summary>
        /// Ignored in this stub, so no up arrow is shown; in AppCompat this shows the home-as-up
        /// indicator on the action bar.
        /// </summary>
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public void Hide() => Toolbar.Visibility = ViewStates.Gone;
        public void Show() => Toolbar.Visibility = ViewStates.Visible;
    }

    public class AppCompatDialog : Dialog
    {
        public AppCompatDialog(Context context) : base(context) { }
        public AppCompatDialog(Context context, int theme) : base(context, theme) { }
    }

    public class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public AppCompatDialogFragment() { }
        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class AppCompatDelegate : Java.Lang.Object
    {
        public const int ModeNightNo = 1;
        public const int ModeNightYes = 2;
        public const int ModeNightFollowSystem = -1;
        /// <summary>
        /// A plain stored value here, and setting it changes nothing; in AppCompat it switches the
        /// night mode of the app's activities.
        /// </summary>
        public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;
    }
}

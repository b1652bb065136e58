// Stand-in for MvvmCross (not served here): MvvmCross.DroidX's bindable RecyclerView, its adapter,
// view holders and item-template selectors.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    /// <summary>Chooses the view type (and so the cell) for each item.</summary>
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }
        int GetItemViewType(object forItemObject);
        int GetItemLayoutId(int fromViewType);
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }
        IMvxTemplateSelector ItemTemplateSelector { get; set; }
        ICommand ItemClick { get; set; }
        ICommand ItemLongClick { get; set; }
        object GetItem(int viewPosition);
    }

    public interface IMvxRecyclerViewHolder : IMvxBindingContextOwner
    {
        object DataContext { get; set; }
        ICommand Click { get; set; }
        ICommand LongClick { get; set; }
        int Id { get; set; }
        void OnAttachedToWindow();
        void OnDetachedFromWindow();
        void OnViewRecycled();
    }

    /// <summary>A cell whose data context is the item it shows; tapping it runs the list's item command.</summary>
    public class MvxRecyclerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, IMvxRecyclerViewHolder
    {
        private ICommand _click, _longClick;
        private bool _clickSubscribed, _longClickSubscribed;

        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            BindingContext = context ?? new MvxAndroidBindingContext(itemView?.Context);
        }

        protected MvxRecyclerViewHolder(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext?.DataContext;
            set { if (BindingContext != null) BindingContext.DataContext = value; }
        }

        public int Id { get; set; }

        public ICommand Click
        {
            get => _click;
            set
            {
                _click = value;
                if (_click != null && !_clickSubscribed && ItemView != null)
                {
                    ItemView.Click += OnItemViewClick;
                    _clickSubscribed = true;
                }
            }
        }

        public ICommand LongClick
        {
            get => _longClick;
            set
            {
                _longClick = value;
                if (_longClick != null && !_longClickSubscribed && ItemView != null)
                {
                    ItemView.LongClick += OnItemViewLongClick;
                    _longClickSubscribed = true;
                }
            }
        }

        protected virtual void OnItemViewClick(object sender, EventArgs e) => Execute(_click, DataContext);

        protected virtual void OnItemViewLongClick(object sender, View.LongClickEventArgs e) => Execute(_longClick, DataContext);

        private static void Execute(ICommand command, object parameter)
        {
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        /// <summary>
        /// This hook and the two below do nothing in this stub; the MvvmCross holder caches and
        /// clears its data context on detach, restores it on attach, and clears it when recycled.
        /// </summary>
        public virtual void OnAttachedToWindow()
        {
        }

        public virtual void OnDetachedFromWindow()
        {
        }

        public virtual void OnViewRecycled()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_clickSubscribed && ItemView != null) ItemView.Click -= OnItemViewClick;
                if (_longClickSubscribed && ItemView != null) ItemView.LongClick -= OnItemViewLongClick;
                BindingContext?.ClearAllBindings();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Adapter over an <see cref="IEnumerable"/>: one cell per item, re-populated when the source
    /// raises collection changes. Subclasses create the cell in <see cref="OnCreateViewHolder"/>.
    /// </summary>
    public class MvxRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter, IMvxRecyclerAdapter
    {
        private IEnumerable _itemsSource;
        private IDisposable _subscription;
        private ICommand _itemClick, _itemLongClick;

        public MvxRecyclerAdapter() : this(null)
        {
        }

        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext;
        }

        protected MvxRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IMvxAndroidBindingContext BindingContext { get; set; }

        /// <summary>The command a tapped cell runs; cells already made (this stand-in makes them when the items are set) are bound again to take it.</summary>
        public ICommand ItemClick
        {
            get => _itemClick;
            set { if (ReferenceEquals(_itemClick, value)) return; _itemClick = value; NotifyDataSetChanged(); }
        }

        public ICommand ItemLongClick
        {
            get => _itemLongClick;
            set { if (ReferenceEquals(_itemLongClick, value)) return; _itemLongClick = value; NotifyDataSetChanged(); }
        }

        public IMvxTemplateSelector ItemTemplateSelector { get; set; }

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (ReferenceEquals(_itemsSource, value)) return;
                _subscription?.Dispose();
                _subscription = null;
                _itemsSource = value;
                if (_itemsSource is INotifyCollectionChanged observable)
                    _subscription = observable.WeakSubscribe(OnItemsSourceCollectionChanged);
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// This stub redraws the whole list for every change, whereas the MvvmCross adapter maps
        /// adds, removes, moves and replaces onto the matching item-range notifications and keeps
        /// the full refresh for resets.
        /// </summary>
        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();

        public override int ItemCount => _itemsSource switch
        {
            null => 0,
            ICollection collection => collection.Count,
            _ => _itemsSource.Cast<object>().Count()
        };

        public virtual object GetItem(int viewPosition)
        {
            if (_itemsSource == null || viewPosition < 0) return null;
            if (_itemsSource is IList list) return viewPosition < list.Count ? list[viewPosition] : null;
            return _itemsSource.Cast<object>().ElementAtOrDefault(viewPosition);
        }

        public override int GetItemViewType(int position) => ItemTemplateSelector?.GetItemViewType(GetItem(position)) ?? 0;

        /// <summary>
        /// This stub ignores viewType and the template selector's layout id and gives each cell an
        /// empty FrameLayout, whereas the MvvmCross adapter inflates the item template layout into
        /// the cell through the item's binding context.
        /// </summary>
        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var context = new MvxAndroidBindingContext(parent?.Context);
            var view = new global::Android.Widget.FrameLayout(parent?.Context);
            return new MvxRecyclerViewHolder(view, context) { Click = ItemClick, LongClick = ItemLongClick };
        }

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            if (holder is IMvxRecyclerViewHolder viewHolder)
            {
                viewHolder.DataContext = GetItem(position);
                viewHolder.Click = ItemClick;
                viewHolder.LongClick = ItemLongClick;
            }
        }

        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);
            (holder as IMvxRecyclerViewHolder)?.OnAttachedToWindow();
        }

        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            (holder as IMvxRecyclerViewHolder)?.OnDetachedFromWindow();
            base.OnViewDetachedFromWindow(holder);
        }

        public override void OnViewRecycled(Java.Lang.Object holder)
        {
            (holder as IMvxRecyclerViewHolder)?.OnViewRecycled();
            base.OnViewRecycled(holder);
        }
    }

    /// <summary>RecyclerView whose items, cell templates and item commands are bindable.</summary>
    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        public MvxRecyclerView(Context context) : this(context, null)
        {
        }

        public MvxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0, new MvxRecyclerAdapter())
        {
        }

        /// <summary>
        /// The attribute set goes only to the base view here, so ItemTemplateSelector stays null;
        /// the MvvmCross view also reads the item template id from the attributes and builds the
        /// adapter's template selector from it.
        /// </summary>
        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter) : base(context, attrs, defStyle)
        {
            SetLayoutManager(new LinearLayoutManager(context));
            if (adapter != null)
                Adapter = adapter;
        }

        protected MvxRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new IMvxRecyclerAdapter Adapter
        {
            get => GetAdapter() as IMvxRecyclerAdapter;
            set
            {
                var existing = Adapter;
                if (ReferenceEquals(existing, value)) return;
                if (value != null && existing != null)
                {
                    value.ItemsSource ??= existing.ItemsSource;
                    value.ItemTemplateSelector ??= existing.ItemTemplateSelector;
                    value.ItemClick ??= existing.ItemClick;
                    value.ItemLongClick ??= existing.ItemLongClick;
                }
                SetAdapter(value as AndroidX.RecyclerView.Widget.RecyclerView.Adapter);
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set { if (Adapter != null) Adapter.ItemsSource = value; }
        }

        public IMvxTemplateSelector ItemTemplateSelector
        {
            get => Adapter?.ItemTemplateSelector;
            set { if (Adapter != null) Adapter.ItemTemplateSelector = value; }
        }

        public ICommand ItemClick
        {
            get => Adapter?.ItemClick;
            set { if (Adapter != null) Adapter.ItemClick = value; }
        }

        public ICommand ItemLongClick
        {
            get => Adapter?.ItemLongClick;
            set { if (Adapter != null) Adapter.ItemLongClick = value; }
        }
    }
}

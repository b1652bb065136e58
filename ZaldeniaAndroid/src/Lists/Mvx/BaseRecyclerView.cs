/*
 * Sets up a bindable list with an adapter of TAdapter, made during construction, and a
 * BaseTemplateSelector that maps item types to cell types. A binding context set on the list is
 * passed on to the adapter so that cells can bind against it. The non-generic subclass fixes the
 * adapter to BaseRecyclerAdapter.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Lists.Mvx.Helpers;

namespace Zaldenia.Android.Lists.Mvx
{
    /// <summary>
    /// Bindable list whose cells are picked per item type: <c>AddSelector(typeof(Cell), typeof(Item))</c>
    /// shows every <c>Item</c> with a <c>Cell</c> (a <see cref="BaseViewHolder{T}"/>).
    /// </summary>
    public class BaseRecyclerView<TAdapter> : MvxRecyclerView where TAdapter : BaseRecyclerAdapter
    {
        private IMvxBindingContext _bindingContext;

        public BaseRecyclerView(Context context) : this(context, null)
        {
        }

        /// <summary>
        /// The adapter comes from a static method because it has to exist before the base
        /// constructor runs; the selector is installed afterwards so that AddSelector has one to
        /// fill.
        /// </summary>
        public BaseRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs, 0, CreateAdapter(context))
        {
            ItemTemplateSelector = new BaseTemplateSelector();
        }

        /// <summary>
        /// This constructor makes no adapter or selector; AddSelector creates a selector when none
        /// is set.
        /// </summary>
        protected BaseRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static TAdapter CreateAdapter(Context context)
        {
            // Prefers a constructor taking an IMvxBindingContext, given a new context on the
            // view's Context; otherwise uses the parameterless constructor, which throws if
            // TAdapter has none.
            var adapter = typeof(TAdapter).GetConstructor(new[] { typeof(IMvxBindingContext) }) is { } withContext
                ? (TAdapter)withContext.Invoke(new object[] { new MvxAndroidBindingContext(context) })
                : (TAdapter)Activator.CreateInstance(typeof(TAdapter));
            return adapter;
        }

        /// <summary>The binding context of the screen the list is on; its cells' contexts come from it.</summary>
        public IMvxBindingContext BindingContext
        {
            get => _bindingContext;
            set
            {
                _bindingContext = value;
                // Only an Android binding context reaches the adapter; any other value is stored
                // but not passed on.
                if (Adapter is BaseRecyclerAdapter adapter && value is IMvxAndroidBindingContext android)
                    adapter.BindingContext = android;
            }
        }

        /// <summary>Shows items of <paramref name="itemType"/> (and its subtypes) with cells of <paramref name="viewHolderType"/>.</summary>
        public void AddSelector(Type viewHolderType, Type itemType)
        {
            // Any selector that is not a BaseTemplateSelector is replaced by an empty one.
            if (ItemTemplateSelector is not BaseTemplateSelector selector)
                ItemTemplateSelector = selector = new BaseTemplateSelector();
            selector.AddTemplate(viewHolderType, itemType);
        }

        public void AddSelector<TViewHolder, TItem>() => AddSelector(typeof(TViewHolder), typeof(TItem));
    }

    public class BaseRecyclerView : BaseRecyclerView<BaseRecyclerAdapter>
    {
        public BaseRecyclerView(Context context) : base(context)
        {
        }

        public BaseRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected BaseRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

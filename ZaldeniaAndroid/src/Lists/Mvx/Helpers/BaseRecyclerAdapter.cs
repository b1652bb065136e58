using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Zaldenia.Android.Lists.Mvx.Helpers
{
    /// <summary>
    /// Makes each cell from the template selector's view-holder type: the cell gets a vertical
    /// LinearLayout as item view (unless it makes its own) and its own binding context, whose data
    /// context is the item.
    /// </summary>
    public class BaseRecyclerAdapter : MvxRecyclerAdapter
    {
        private global::AndroidX.RecyclerView.Widget.RecyclerView _recyclerView;

        public BaseRecyclerAdapter() : base(null)
        {
        }

        public BaseRecyclerAdapter(IMvxBindingContext bindingContext) : base(bindingContext as IMvxAndroidBindingContext)
        {
        }

        protected BaseRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>Raised with the cell when it comes on screen.</summary>
        public event EventHandler<Java.Lang.Object> OnViewAttached;

        /// <summary>Raised with the cell when it leaves the screen.</summary>
        public event EventHandler<Java.Lang.Object> OnViewDetached;

        public override void OnAttachedToRecyclerView(global::AndroidX.RecyclerView.Widget.RecyclerView recyclerView)
        {
            base.OnAttachedToRecyclerView(recyclerView);
            _recyclerView = recyclerView;
        }

        public override global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holderType = (ItemTemplateSelector as BaseTemplateSelector)?.GetViewHolderType(viewType);
            if (holderType == null)
                return base.OnCreateViewHolder(parent, viewType);

            var itemView = new LinearLayout(parent.Context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            var context = new MvxAndroidBindingContext(parent.Context);
            // Cells take (item view, binding context); a cell that makes its own item view takes (Android context, binding context).
            var holder = (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder)(holderType.GetConstructor(new[] { typeof(ViewGroup), typeof(IMvxAndroidBindingContext) }) is { } withView
                ? withView.Invoke(new object[] { itemView, context })
                : Activator.CreateInstance(holderType, parent.Context, context));
            if (holder is IMvxRecyclerViewHolder mvxHolder)
            {
                mvxHolder.Click = ItemClick;
                mvxHolder.LongClick = ItemLongClick;
            }
            if (holder is IBaseViewHolder baseHolder)
                baseHolder.ParentRecyclerView = (_recyclerView ?? parent) as MvxRecyclerView;
            return holder;
        }

        public override void OnBindViewHolder(global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            (holder as IBaseViewHolder)?.EnsureBound();
            base.OnBindViewHolder(holder, position);
            (holder as IBaseViewHolder)?.UpdateItem(GetItem(position), position, ItemCount);
        }

        public override void OnViewAttachedToWindow(Java.Lang.Object holder)
        {
            base.OnViewAttachedToWindow(holder);
            OnViewAttached?.Invoke(this, holder);
        }

        public override void OnViewDetachedFromWindow(Java.Lang.Object holder)
        {
            base.OnViewDetachedFromWindow(holder);
            OnViewDetached?.Invoke(this, holder);
        }
    }
}

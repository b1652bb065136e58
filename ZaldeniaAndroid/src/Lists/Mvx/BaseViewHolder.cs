using Android.Content;
using Android.Runtime;
using Android.Views;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Zaldenia.Android.Lists.Mvx
{
    /// <summary>What the adapter needs from a cell without knowing its item type.</summary>
    public interface IBaseViewHolder
    {
        MvxRecyclerView ParentRecyclerView { get; set; }
        void EnsureBound();
        void UpdateItem(object data, int position, int total);
    }

    /// <summary>
    /// A list cell for items of <typeparamref name="TItem"/>. Subclasses build their views in the
    /// constructor into <see cref="ItemView"/>, make their bindings in <see cref="Bind"/> (run once,
    /// before the first item is set) and adjust to the item's place in <see cref="Update"/>.
    /// </summary>
    public abstract class BaseViewHolder<TItem> : MvxRecyclerViewHolder, IBaseViewHolder
    {
        private bool _isBound;

        protected BaseViewHolder(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }

        protected BaseViewHolder(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        public new ViewGroup ItemView => (ViewGroup)base.ItemView;

        public Context Context => base.ItemView?.Context;

        /// <summary>The item shown, when it is a <typeparamref name="TItem"/>.</summary>
        public TItem Item => DataContext is TItem item ? item : default;

        /// <summary>The list the cell is in.</summary>
        public MvxRecyclerView ParentRecyclerView { get; set; }

        protected virtual void Bind()
        {
        }

        /// <summary>Called each time the cell shows an item, with its position and the number of items.</summary>
        public virtual void Update(TItem data, int position, int total)
        {
        }

        void IBaseViewHolder.EnsureBound()
        {
            if (_isBound) return;
            _isBound = true;
            Bind();
        }

        void IBaseViewHolder.UpdateItem(object data, int position, int total)
        {
            if (data is TItem item)
                Update(item, position, total);
        }
    }
}

/*
 * Binds each item through the base adapter, then marks its view holder as not recyclable, so bound
 * holders are not put back for reuse with other positions.
 */
using Zaldenia.Android.Lists.Mvx.Helpers;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using AndroidX.RecyclerView.Widget;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class CustomBaseRecyclerAdapter : BaseRecyclerAdapter
    {
        public CustomBaseRecyclerAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            base.OnBindViewHolder(holder, position);
            holder.IsRecyclable = false;
        }
    }
}

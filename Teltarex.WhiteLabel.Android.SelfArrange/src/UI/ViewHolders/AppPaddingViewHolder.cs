/*
 * Gives every list item a top padding of Dimensions.Padding, raised to 64 dp for the item at
 * position 0.
 */
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.Views;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    public abstract class AppPaddingViewHolder<T> : BaseViewHolder<T>
    {
        protected AppPaddingViewHolder(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }

        public override void Update(T data, int position, int total)
        {
            // The normal padding is set first on every call, so a view later updated at another
            // position loses the 64 dp.
            ItemView.SetPaddingTop(Dimensions.Padding);
            
            if (position == 0)
            {
                ItemView.SetPaddingTop(64.DpToPx());
            }
        }
    }
}

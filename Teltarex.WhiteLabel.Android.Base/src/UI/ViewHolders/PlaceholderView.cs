using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    /// <summary>
    /// The fallback row of a list for items no other cell is registered for: an empty row without
    /// height, so an unexpected item takes no space instead of breaking the list.
    /// </summary>
    public class PlaceholderView : BaseViewHolder<IListItem>
    {
        public PlaceholderView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            itemView.LayoutParameters = new ViewGroup.LayoutParams(ViewBuilder.Match, 0);
        }

        protected override void Bind()
        {
        }
    }
}

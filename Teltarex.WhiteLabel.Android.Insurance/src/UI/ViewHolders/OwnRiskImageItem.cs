using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// The own-risk illustration; an image row like the other image rows.
    /// </summary>
    public class OwnRiskImageItem : ImageListView
    {
        public OwnRiskImageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }
    }
}

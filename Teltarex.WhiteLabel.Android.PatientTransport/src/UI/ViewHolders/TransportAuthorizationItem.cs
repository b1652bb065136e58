using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.API;

namespace Teltarex.WhiteLabel.Android.PatientTransport.UI.ViewHolders
{
    /// <summary>
    /// Row of a transport authorization: its description, the route with the status icon and the
    /// arrow to the detail.
    /// </summary>
    public class TransportAuthorizationItem : BaseIconListItem<TransportAuthorization>
    {
        public TransportAuthorizationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }
    }
}

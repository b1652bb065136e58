using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

namespace Teltarex.WhiteLabel.Android.OnBoarding.UI.ViewHolders.ListItems
{
    /// <summary>
    /// The HTML row of the onboarding lists (what's new); it is the base HTML row, which shows the
    /// item's DisplayHtml in a web view on a padded white background.
    /// </summary>
    public class HtmlListItemItem : HtmlItemView
    {
        public HtmlListItemItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }
    }
}

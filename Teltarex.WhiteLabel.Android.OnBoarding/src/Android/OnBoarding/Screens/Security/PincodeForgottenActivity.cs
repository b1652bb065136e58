/*
 * Shows the "forgotten PIN" screen. The view model's Sections are shown as HTML items and image
 * items in a list, and the activate button below the list runs C_Activate. The list and the button
 * are kept in fields, and bindings by property name connect them to the view model.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Security
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PincodeForgottenActivity : AppActivity<PinForgottenViewModel>
    {
        private AppBaseRecyclerView _list;
        private AppButton2 _activateButton;

        /// <summary>
        /// The explanation (HTML and the DigiD image, as the view model's sections) in a list that
        /// fills the screen, and a pinned footer with the button that starts activation again.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = Orientation.Vertical;

            // The list gets a height of 0 and a weight of 1. In the vertical root it takes up
            // whatever height the footer does not use.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(Colors.White.ToColor());
            // Only HtmlListItem and ImageListItem have a view linked to them here, so any other
            // section type in Sections has no view.
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(ImageListView), typeof(ImageListItem));
            // Sharing the binding context lets each item view bind against the same view model.
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            // Because the footer is added to the root after the list, it stays pinned under the
            // list and gets its own 10dp shadow.
            var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = Orientation.Vertical;
            footer.SetBackgroundColor(Colors.White.ToColor());
            footer.SetPadding(Dimensions.Padding);
            footer.Elevation = 10.DpToPx();
            View.AddView(footer);

            _activateButton = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            footer.AddView(_activateButton);

            var set = this.CreateBindingSet<PincodeForgottenActivity, PinForgottenViewModel>();
            // The targets are given as strings, so renaming ItemsSource or Command on the view
            // types would make these bindings fail.
            set.Bind(_list).For("ItemsSource").To(vm => vm.Sections);
            set.Bind(_activateButton).For("Command").To(vm => vm.C_Activate);
            set.Apply();
        }
    }
}

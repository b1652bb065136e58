/*
 * Paid tab: it shows the list with the filter footer instead of the overlay, binding the footer's
 * button to C_Filter and its delete action to C_ClearFilter. The footer's visibility properties
 * are bound to those same commands, so FilterFooter receives the command objects as its visibility
 * input.
 */
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;


[MvxTabLayoutPresentation]
[Register(nameof(PaidFragment))]
public class PaidFragment : FinancialPaymentFragment<PaidListViewModel>
{
    protected override void Bind()
    {
        Footer.Visibility = global::Android.Views.ViewStates.Visible;

        var set = this.CreateBindingSet<PaidFragment, PaidListViewModel>();
        set.Bind(List).For(nameof(List.ItemsSource)).To(x => x.NewItems);
        set.Bind(Footer.Button).For(nameof(AppButton2.Command)).To(x => x.C_Filter);
        set.Bind(Footer).For(nameof(FilterFooter.ButtonVisibility)).To(x => x.C_Filter);
        set.Bind(Footer).For(nameof(FilterFooter.DeleteCommand)).To(x => x.C_ClearFilter);
        set.Bind(Footer).For(nameof(FilterFooter.DeleteVisibility)).To(x => x.C_ClearFilter);
        set.Apply();
    }
}

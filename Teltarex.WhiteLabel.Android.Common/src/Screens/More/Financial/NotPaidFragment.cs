/*
 * Not-paid tab: it binds the list to the view model's items and drives the overlay footer, whose
 * label, total amount and pay button come from the view model. The footer is made visible first,
 * then the ShowAnimatingFooter binding hides it whenever C_IdealPayment is null, and that same
 * command runs when Pay is tapped.
 */
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;


namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;


[MvxTabLayoutPresentation]
[Register(nameof(NotPaidFragment))]
public class NotPaidFragment : FinancialPaymentFragment<NotPaidListViewModel>
{
    protected override void Bind()
    {
        AnimatingFooter.Visibility = ViewStates.Visible;

        var set = this.CreateBindingSet<NotPaidFragment, NotPaidListViewModel>();
        set.Bind(List).For(nameof(List.ItemsSource)).To(x => x.NewItems);
        set.Bind(this).For(nameof(ShowAnimatingFooter)).To(x => x.C_IdealPayment);

        set.Bind(AnimatingFooter).For(nameof(AnimatingFooter.Open)).To(x => x.T_TotalNotPaid);
        set.Bind(AnimatingFooter).For(nameof(AnimatingFooter.Amount)).To(x => x.DisplayTotalNotPaidAmount);
        set.Bind(AnimatingFooter.Pay).For(nameof(AppButton.Command)).To(x => x.C_IdealPayment);

        set.Apply();
    }
}

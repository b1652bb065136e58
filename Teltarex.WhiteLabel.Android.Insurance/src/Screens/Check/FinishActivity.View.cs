using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    /// <summary>The view of the screen: the check's shared layout (<see cref="CheckScreenLayout"/>).</summary>
    public partial class FinishActivity
    {
        /// <summary>
        /// A binding set for this screen and its view model whose lines chain:
        /// <c>SetBindingContext.Bind(a).For(..).To(..).Bind(b)...Apply()</c>.
        /// </summary>
        private MvxFluentBindingDescriptionSet<FinishActivity, FinishViewModel> SetBindingContext => this.CreateBindingSet<FinishActivity, FinishViewModel>();

        protected override void CreateView()
        {
            (WebView, Footer, Button) = CheckScreenLayout.Create(this, View, HeaderImage, HeaderSize);
            Bind();
        }
    }
}

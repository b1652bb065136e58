/*
 * Shows an HTML screen for EditPolicyViewModel, locked to portrait, with a white, padded strip
 * holding one button appended as the last child of the root view. AddToView builds the strip and
 * the button, and Bind then sets the button's command, so the button must exist before binding.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Policy
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class EditPolicyActivity : BaseHtmlActivity<EditPolicyViewModel>
    {
        private AppButton2 _button;

        protected override void AddToView()
        {
            var linearLayout = ViewBuilder.CreateView<LinearLayout>(this, height: ViewBuilder.Wrap);
            linearLayout.SetBackgroundColor(Colors.White.ToColor());
            linearLayout.SetPadding(Dimensions.Padding);
            _button = ViewBuilder.CreateView<AppButton2>(this, height: Dimensions.ButtonHeight);
            linearLayout.AddView(_button);
            View.AddView(linearLayout);
        }

        protected override void Bind()
        {
            var bindingSet = CreateBindingSet();

            // Tapping the button runs the view model's C_OpenEditPolicy command.
            bindingSet.Bind(_button).For(v => v.Command).To(x => x.C_OpenEditPolicy);

            bindingSet.Apply();
        }
    }
}

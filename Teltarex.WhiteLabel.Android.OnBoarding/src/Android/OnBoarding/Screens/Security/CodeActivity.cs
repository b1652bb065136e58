/*
 * Hosts the PIN or code entry screen. One full-screen CodeView is bound to the view model for the
 * text it shows, the digit counts, the status, the mode, the biometric options and the loading
 * flag. The keypad commands go back to the view model. The system back key is ignored, and the
 * view's own close action goes through the view model's C_GoBack.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.App;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.OnBoarding.UI;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Security
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CodeActivity : AppActivity<CodeViewModel>
    {
        private CodeView _codeView;

        protected override void CreateView()
        {
            // Snackbars are moved up by this offset so they appear above the bottom of the screen
            // rather than at it.
            SnackBarOffset = 216.DpToPx();
            View.SetBackgroundColor(Colors.White.ToColor());

            _codeView = ViewBuilder.CreateView<CodeView>(this, ViewBuilder.Match, ViewBuilder.Match);
            // The view's close action is routed to DoClose so that leaving the screen always goes
            // through the view model.
            _codeView.Close = DoClose;

            View.AddView(_codeView);
            var set = this.CreateBindingSet<CodeActivity, CodeViewModel>();

            set.Bind(_codeView).For(x => x.Description).To(vm => vm.DisplayTitle);
            // Digits holds the full code length and Current holds how many digits have been
            // entered. For example, 6 and 2 means two of six positions are filled.
            set.Bind(_codeView).For(x => x.Digits).To(vm => vm.CodeLength);
            set.Bind(_codeView).For(x => x.Current).To(vm => vm.EnteredCodeLength);
            set.Bind(_codeView).For(x => x.CodeStatus).To(vm => vm.CodeStatus);
            set.Bind(_codeView).For(x => x.PincodeMode).To(vm => vm.Mode);
            set.Bind(_codeView).For(x => x.EnterCommand).To(vm => vm.C_EnterCode);
            set.Bind(_codeView).For(x => x.BackSpaceCommand).To(vm => vm.C_Backspace);
            set.Bind(_codeView).For(x => x.ResetCommand).To(vm => vm.C_ResetCode);
            set.Bind(_codeView).For(x => x.CanGoBack).To(vm => vm.CanGoBack);
            // The keypad is enabled only while C_EnterCode can execute, so key presses are blocked
            // whenever entering a digit is not allowed.
            set.Bind(_codeView).For(x => x.KeyboardEnabled).To(vm => vm.C_EnterCode.CanExecuteResult);
            set.Bind(_codeView).For(x => x.BiometricType).To(vm => vm.BiometricType);
            set.Bind(_codeView).For(x => x.BiometricCommand).To(vm => vm.C_Biometric);
            set.Bind(_codeView).For(x => x.IsLoading).To(vm => vm.IsLoading);

            set.Apply();
        }

        private void DoClose()
        {
            // If C_GoBack is null, the close action does nothing.
            ViewModel.C_GoBack?.Execute();
        }

        /// <summary>
        /// The empty override ignores the system back key. Whether the user can go back is decided
        /// by the CanGoBack binding and the close action.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}

/*
 * Shows a code-entry panel as a dialog fragment for ModalCodeViewModel. The panel slides up from
 * below the screen on resume, and slides back down before the dialog is dismissed. CreateView
 * builds a dimmed root with a vertical panel holding a CodeView, then binds the view-model's text,
 * counts, status, commands and mode to that CodeView. A hide starts either from the CodeView's
 * Close callback or from the bound mode becoming Lock. After a delay it animates the panel's
 * TranslationY from 0 to the screen height, and OnAnimationEnd dismisses once that slide-out
 * finishes. Two flags coordinate this: _animating blocks a new animation while one runs, and
 * _closing keeps a second hide from starting and tells the end callback to dismiss.
 */
using System;
using System.Threading.Tasks;
using Android.Animation;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views.Animations;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Dialogs;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.OnBoarding.UI;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using Drawables = Teltarex.WhiteLabel.Android.Base.Common.Resources.Drawables;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using AppButton = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppButton;
using static Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.Dialogs
{
	using ViewModel = ModalCodeViewModel;
    
    /// <summary>
    /// The class is its own animator listener, so it receives both the per-frame values and the end
    /// event of every animation it starts.
    /// </summary>
    [MvxDialogFragmentPresentation]
    public class CodeDialog : AppDialogFragment<ViewModel>, ValueAnimator.IAnimatorUpdateListener, Animator.IAnimatorListener
    {
        LinearLayout _dialog;
        CodeView _codeView;
        ValueAnimator _animator;
        /// <summary>
        /// Set when a hide begins and checked by HideDialog to ignore later hide requests.
        /// OnAnimationEnd reads it to decide whether to dismiss and clears it just before Dismiss.
        /// </summary>
        bool _closing;
        /// <summary>
        /// True while an animation runs, and AnimateDialog returns without doing anything while it
        /// is set. Example: a hide that lands during the slide-in sets _closing but starts no
        /// slide-out, so the end of the slide-in dismisses the dialog directly.
        /// </summary>
        bool _animating;

        public CodeDialog ()
        { }

        /// <summary>
        /// Constructor used by Xamarin.Android when it wraps an existing Java instance.
        /// </summary>
        protected CodeDialog (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        { }

        /// <summary>
        /// Write-only and fed by the Mode binding. Only Lock starts a hide; every other value is
        /// ignored.
        /// </summary>
        public PincodeMode PincodeMode {
            set {
                if (value == PincodeMode.Lock)
                    HideDialog ();
            }
        }

        protected override void CreateView()
        {
            // The dialog cannot be cancelled, and OnCancel is empty, so the only way it closes is
            // through HideDialog.
            Cancelable = false;
	    SnackBarOffset = 216.DpToPx ();

            RootView.SetBackgroundColor (global::Android.Graphics.Color.Black.SetTransparency (50));
            // This panel is the view the animator moves; the dimmed root behind it does not move.
            _dialog = Context.CreateView<LinearLayout> (Match, Match);
            _dialog.Orientation = global::Android.Widget.Orientation.Vertical;
            _dialog.Background = Drawables.AlertBackground;
            RootView.AddView (_dialog);

            _codeView = Context.CreateView<CodeView> (Match, Match);
            _dialog.AddView (_codeView);
            // Lets the code view ask for the delayed slide-out.
            _codeView.Close = HideDialog;
            

            var set = this.CreateBindingSet<CodeDialog, ViewModel> ();
            
            // Mode goes both to this dialog, where Lock hides it, and to the code view further
            // down.
            set.Bind (this).For ("PincodeMode").To (x => x.Mode);
            set.Bind (_codeView).For ("Description").To (x => x.DisplayTitle);
            set.Bind (_codeView).For ("Digits").To (x => x.CodeLength);
            set.Bind (_codeView).For ("Current").To (x => x.EnteredCodeLength);
            set.Bind (_codeView).For ("CodeStatus").To (x => x.CodeStatus);
            set.Bind (_codeView).For ("PincodeMode").To (x => x.Mode);
            set.Bind (_codeView).For ("EnterCommand").To (x => x.C_EnterCode);
            set.Bind (_codeView).For ("BackSpaceCommand").To (x => x.C_Backspace);
            set.Bind (_codeView).For ("ResetCommand").To (x => x.C_ResetCode);
            set.Bind (_codeView).For ("CanGoBack").To (x => x.CanGoBack);
            set.Bind (_codeView).For ("BiometricType").To (x => x.BiometricType);
            set.Bind (_codeView).For ("BiometricCommand").To (x => x.C_Biometric);
            // The keypad is enabled only while C_EnterCode reports it can execute, so input is
            // blocked whenever entry is refused.
            set.Bind (_codeView).For ("KeyboardEnabled").To (x => x.C_EnterCode.CanExecuteResult);
            set.Bind (_codeView).For ("IsLoading").To (x => x.IsLoading);
            
            set.Apply ();
        }
        
        public override void OnResume ()
        {
			base.OnResume ();
            // Every resume starts a slide-in from the screen height to 0. If an animation is still
            // running, the call is ignored.
            ShowDialog();
        }
        
        public override void OnCancel (global::Android.Content.IDialogInterface dialog)
        { }

        /// <summary>
        /// The from and to values are TranslationY values in pixels. A new animator is built on
        /// each call, with linear timing over Dimensions.DialogSpeed.
        /// </summary>
        void AnimateDialog(int from, int to){
            if (_animating)
                return;
            
            _animating = true;
            
            _animator = ValueAnimator.OfInt(from, to);
            _animator.SetDuration (Dimensions.DialogSpeed);
            _animator.SetInterpolator (new LinearInterpolator());
            _animator.AddUpdateListener (this);
            _animator.AddListener (this);
            _animator.Start();
        }
        
        void ShowDialog(){
            // Starting at the screen height places the panel just below the visible area.
            AnimateDialog(ScreenUtils.GetScreenHeight(), 0);
        }
        
        /// <summary>
        /// The method is async void, so callers don't wait for it. Two calls within the delay both
        /// wait, but the first to resume sets _closing and the second then returns.
        /// </summary>
        async void HideDialog(){
            await Task.Delay(Dimensions.CodeDialogTimeOut);
            
            if (_closing)
                return;
                
            _closing = true;
            AnimateDialog(0, ScreenUtils.GetScreenHeight());
        }
        
        public void OnAnimationUpdate (ValueAnimator animation)
        {
            // The value is a boxed int because the animator was created with OfInt.
            int distance = (int)animation.AnimatedValue;
            _dialog.TranslationY = distance;
        }

        public void OnAnimationCancel (Animator animation)
        { }

        /// <summary>
        /// Also runs at the end of the slide-in; there _closing is false, so only _animating is
        /// reset.
        /// </summary>
        public void OnAnimationEnd (Animator animation)
        {
            _animating = false;
            
            if (!_closing)
                return;
                
            _closing = false;
            
            // Dismiss runs only after the slide-out has reached the screen height.
            Dismiss();
        }

        public void OnAnimationRepeat (Animator animation)
        { }

        public void OnAnimationStart (Animator animation)
        { }
    }
}

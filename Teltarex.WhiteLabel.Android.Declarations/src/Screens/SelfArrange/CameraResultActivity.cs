/*
 * Shows a captured photo full screen with retake and continue buttons below it, for
 * ResultViewModel. CreateView builds the layout below the status bar, then binds the image bytes
 * and the two button commands. Pressing back does nothing, so the screen is left through its
 * buttons rather than through back.
 */
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Shimmer;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Lorvovo;
using AndroidX.ConstraintLayout.Widget;
using MvvmCross.Platforms.Android.Presenters;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.SelfArrange
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CameraResultActivity : AppActivity<ResultViewModel>
    {
        private GlideImageView _image;
        private AppButton _retryButton;
        private AppButton _continueButton;
        private LinearLayout _footer;

        protected override void CreateView()
        {
            // Padding equal to the status bar height keeps the image from being drawn under it.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            _image = ViewBuilder.CreateView<GlideImageView>(this, ViewBuilder.Match);
            View.AddView(_image);
            // Weight 1 makes the image fill the height left over after the footer.
            _image.SetWeight(1);

            _footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _footer.SetBackgroundColor(Colors.White.ToColor());
            _footer.SetPadding(Dimensions.Padding);
            _footer.Orientation = Orientation.Horizontal;
            View.AddView(_footer);

            _retryButton = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            _retryButton.SetButtonType(ButtonType.Secondary);
            _footer.AddView(_retryButton);
            // Equal weights of 50 on both buttons split the footer width in half; the two
            // half-padding margins add up to one padding gap between them.
            _retryButton.SetWeight(50);
            _retryButton.SetMarginRight(Dimensions.Padding / 2);
            
            _continueButton = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            _footer.AddView(_continueButton);
            _continueButton.SetWeight(50);
            _continueButton.SetMarginLeft(Dimensions.Padding / 2);
            
            var set = this.CreateBindingSet<CameraResultActivity, ResultViewModel>();
            // The image shows the bytes in CurrentItem.Result, so it changes whenever the view
            // model reports a new current item or result.
            set.Bind(_image).For("Bytes").To(x => x.CurrentItem.Result);
            set.Bind(_retryButton).For("Command").To(x => x.C_Retake);
            set.Bind(_continueButton).For("Command").To(x => x.C_Continue);
            set.Apply();
        }

        /// <summary>
        /// Left empty, so a back press neither finishes the activity nor goes back; the user has to
        /// choose retake or continue.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}

/*
 * Shows an error page built on the image-header layout: an error image, the view model's HTML in a
 * web view, and a close button in the footer. The footer is shown only when the view model reports
 * a close command. A close control appears only if the view model says it can go back.
 */
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Common
{
    [global::Android.App.Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class ErrorActivity : BaseImageActivity<ErrorViewModel>
    {
        private AppWebView       _webView;
        private AppButton2       _button;

        protected override bool ShowTitle                 => false;
        protected override bool ShowFloatingNavigation    => false;
        protected override bool ShowNavigationBar         => true;
        protected override int  ImageHeaderHeight         => Dimensions.ErrorImageHeaderHeight;
        /// <summary>
        /// If the view model is not yet set, this falls back to None, so the screen shows no close
        /// control.
        /// </summary>
        protected override CloseType CloseType            => (ViewModel?.CanGoBack ?? false) ? CloseType.Close : CloseType.None;

        #region Life cycle

        protected override void CreateView()
        {
            // Must run first, because ImageHeader, Content and Footer are created in the base
            // method.
            base.CreateView();

            ImageHeader.Image = Images.Error;

            Content.SetPadding(Dimensions.Padding);

            _webView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            Content.AddView(_webView);

            // The base layout makes the footer vertical; here it is switched to horizontal to hold
            // the single full-width button.
            Footer.Orientation = global::Android.Widget.Orientation.Horizontal;
            Footer.SetPadding(Dimensions.Padding);
            _button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, Dimensions.ButtonHeight);

            Footer.AddView(_button);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<ErrorActivity, ErrorViewModel>();

            set.Bind(_webView).For(v => v.Data).To(x => x.DisplayHtml);

            // The footer and its button are hidden (Gone) when HasCloseCommand is false, because
            // the converter is not inverted.
            set.Bind(Footer).For(v => v.Visibility).To(x => x.HasCloseCommand).WithConversion(new BoolToVisibilityConverter());

            set.Bind(_button).For(v => v.Command).To(x => x.C_CloseCommand);

            set.Apply();
        }

        #endregion
    }
}

/*
 * Builds a shared onboarding screen: an image header, a padded web view in the content area, and a
 * horizontal footer with a square button beside a full-width button. Bind relies on the views that
 * CreateView stores in the fields. Both footer buttons run the view model's login command, and the
 * square button's visibility is derived from that command. Back presses are ignored when the view
 * model says it cannot go back.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.OnBoarding.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.Screens;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Base
{
    public abstract class BaseOnboardingActivity<T> : BaseImageActivity<T> where T : BasePortalViewModel
    {
        protected AppWebView WebView;
        protected IdealButton Ideal;
        protected AppButton2 Button;

        protected override bool ShowTitle => false;
        protected override bool ShowNavigationBar => true;

        protected override void CreateView()
        {
            base.CreateView();

            Content.SetPadding(Dimensions.Padding);

            // Full width with wrap-content height, so the web view is sized by its loaded HTML.
            WebView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            Content.AddView(WebView);

            Footer.Orientation = Orientation.Horizontal;
            Footer.SetPadding(Dimensions.Padding);

            Ideal = ViewBuilder.CreateView<IdealButton>(this, Dimensions.ButtonHeight, Dimensions.ButtonHeight);
            Ideal.SetMarginRight(Dimensions.Padding);
            // Starts hidden and takes no footer space until the visibility binding below shows it.
            Ideal.Visibility = ViewStates.Gone;
            Footer.AddView(Ideal);

            Button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            Footer.AddView(Button);
        }

        protected override void Bind()
        {
            base.Bind();

            // The set is typed to the base view model rather than T, so these expressions reach
            // only members declared on BasePortalViewModel.
            var set = this.CreateBindingSet<BaseOnboardingActivity<T>, BasePortalViewModel>();

            set.Bind(ImageHeader)
                .For(nameof(AppImageHeader.Image))
                .To(x => x.Image);

            set.Bind(WebView)
                .For(nameof(AppWebView.Data))
                .To(x => x.DisplayHtml);

            set.Bind(Button)
                .For(nameof(AppButton2.Command))
                .To(x => x.C_Login);

            set.Bind(Ideal)
                .For(nameof(IdealButton.Visibility))
                .To(x => x.C_Login)
                .WithConversion(new ZaldeniaCommandToVisibilityConverter());

            set.Bind(Ideal)
                .For(nameof(IdealButton.Command))
                .To(x => x.C_Login);

            set.Apply();
        }

        public override void OnBackPressed()
        {
            // Only an explicit false blocks back; a null view model yields null here, so
            // navigation proceeds.
            if (ViewModel?.CanGoBack == false)
            {
                return;
            }

            base.OnBackPressed();
        }
    }
}

/*
 * Shows a portrait-only terms screen. A scrolling area holds a header image and a web view whose
 * HTML comes from the view model's Items through HtmlItemsConverter. A fixed footer below it holds
 * settings and accept buttons side by side, with a refuse link underneath. Each control is bound
 * to a view-model command, and the bindings take effect only when the set is applied at the end.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using AndroidX.Core.Widget;
using Zaldenia.Android.UI;
using static Zaldenia.Android.UI.ViewBuilder;
using static Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using AndroidX.Core.View;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Android.OnBoarding.Base;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.Widget;
using Android.Views;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Onboarding
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class WhatsNewTermsActivity : AppActivity<WhatsNewTermsViewModel>
    {
        protected override void CreateView()
        {
            View.Orientation = Orientation.Vertical;

            var scrollView = CreateView<NestedScrollView>(Context, Match, Match);
            View.AddView(scrollView);
            // Weight 1 lets the scroll view take only the height the footer leaves, and the footer
            // is added to the same vertical root afterwards so it stays pinned below.
            scrollView.SetWeight(1);
            scrollView.SetBackgroundColor(Colors.White.ToColor());

            var content = CreateView<LinearLayout>(Context, Match, Match);
            content.Orientation = Orientation.Vertical;
            scrollView.AddView(content);

            var image = CreateView<AppImageHeader>(Context, Match, Dimensions.ImageHeaderHeight);
            image.SetHeaderImage("OnboardingTerms".ToDrawable(), AppImageHeader.Size.Big);
            image.SetBackgroundColor(Colors.Background.ToColor());
            content.AddView(image);
            image.AlignToParent();

            var webView = CreateView<AppWebView>(Context, Match, Wrap);
            webView.SetMargins(Dimensions.Padding);
            content.AddView(webView);

            var footer = CreateView<LinearLayout>(Context, Match, Wrap);
            footer.SetBackgroundColor(Colors.White.ToColor());
            footer.Orientation = Orientation.Vertical;
            footer.SetPadding(20.DpToPx());
            // The 10 dp elevation casts a shadow that separates the footer from content scrolling
            // beneath it.
            footer.Elevation = 10.DpToPx();
            View.AddView(footer);

            var footerBar = CreateView<LinearLayout>(Context, Match, Wrap);
            footerBar.Orientation = Orientation.Horizontal;

            // A width of 0 with equal weights of 50 splits the row evenly. Settings is added
            // first, so it sits on the left, and its right margin makes the gap between the two
            // buttons.
            var accept = CreateView<AppButton2>(Context, 0, Dimensions.ButtonHeight);
            var settings = CreateView<AppButton2>(Context, 0, Dimensions.ButtonHeight);
            settings.SetPublicButtonType(ButtonType.Secondary);
            settings.SetMarginRight(Dimensions.Padding);
            footerBar.AddView(settings);
            settings.SetWeight(50);
            footerBar.AddView(accept);
            accept.SetWeight(50);
            footer.AddView(footerBar);

            // The refuse link spans the footer width beneath the button row, spaced from it by the
            // top margin.
            var refuse = CreateView<AppUnderlineButton>(Context, Match, Wrap);
            refuse.SetMarginTop(Dimensions.Padding);
            footer.AddView(refuse);

            // Bind
            var set = this.CreateBindingSet<WhatsNewTermsActivity, WhatsNewTermsViewModel>();
            // The converter passes on only the first item's HTML, so the web view gets null when
            // Items is empty or its first item is not an HtmlListItem.
            set.Bind(webView).For(x => x.Data).To(x => x.Items).WithConversion(new HtmlItemsConverter());
            set.Bind(accept).For(x => x.Command).To(x => x.C_Accept);
            set.Bind(settings).For(x => x.Command).To(x => x.C_OpenSettings);
            set.Bind(refuse).For(x => x.Command).To(x => x.C_Refuse);
            // Bindings declared on the set take effect only once Apply is called.
            set.Apply();
        }
    }
}

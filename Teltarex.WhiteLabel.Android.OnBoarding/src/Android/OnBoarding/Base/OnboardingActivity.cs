/*
 * Builds, in code, the shared layout for onboarding screens. A relative root holds a vertical
 * column with a scrolling area above a fixed footer, and the top bar is added to the root
 * afterwards so it sits over the top of that column. The scrolling area holds a header image, a
 * web view and an optional content image. The footer holds a hidden Ideal button and a primary
 * button. Subclasses supply the images and header size, and implement Bind, which CreateView calls
 * only after every protected view field has been assigned.
 */
using AndroidX.Core.Widget;
using Android.Graphics.Drawables;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.OnBoarding.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using static Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using static Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Base
{
   public abstract class OnboardingActivity<T> : AppActivity<T> where T : AppViewModel
   {
      /// <summary>
      /// These fields are null until CreateView runs; they are assigned there so that Bind and
      /// subclasses can reach them.
      /// </summary>
      protected AppNavigationBar TopBar;
      protected AppWebView WebView;
      protected LinearLayout Footer;
      protected IdealButton Ideal;
      protected AppButton2 Button;

      /// <summary>
      /// These three are read once while the layout is built, so their values must be ready before
      /// CreateView; ContentImage may be null.
      /// </summary>
      protected abstract Drawable HeaderImage { get; }
      protected abstract Drawable ContentImage { get; }
      protected abstract AppImageHeader.Size HeaderSize { get; }

      protected override void CreateView()
      {
         // This must be vertical to fill the screen
         View.Orientation = global::Android.Widget.Orientation.Vertical;

         // set top content padding
         View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());

         // In a RelativeLayout, children with no position rules stack at the top-left, and later
         // children draw above earlier ones, so the top bar overlays the content column.
         var rootGroupView = CreateView<RelativeLayout>(Context, Match, Match); // all content (Secondary + footer buttons) is inside
         View.AddView(rootGroupView);

         var content = CreateView<LinearLayout>(Context, Match, Match);
         content.Orientation = Orientation.Vertical;
         rootGroupView.AddView(content);

         TopBar = CreateView<AppNavigationBar>(Context, Match, Dimensions.NavigationBarHeight);
         TopBar.SetBackgroundColor(Colors.Background.ToColor());
         rootGroupView.AddView(TopBar);

         var nestedScrollView = CreateView<NestedScrollView>(Context, Match, Match);
         content.AddView(nestedScrollView);
         nestedScrollView.SetBackgroundColor(Colors.White.ToColor());

         var main = CreateView<LinearLayout>(Context, Match, 0);
         main.Orientation = Orientation.Vertical;
         // With weight 1, the scroll view gives up height to the footer that is added later to the
         // same column, so the footer stays visible at the bottom.
         nestedScrollView.SetWeight(1);
         nestedScrollView.AddView(main);

         // Top image
         var image = CreateView<AppImageHeader>(Context, Match, Dimensions.ImageHeaderHeight);
         image.SetHeaderImage(HeaderImage, HeaderSize);
         image.SetBackgroundColor(Colors.Background.ToColor());
         main.AddView(image);
         image.AlignToParent();

         var body = CreateView<LinearLayout>(Context, Match, Wrap);
         body.Orientation = Orientation.Vertical;
         body.SetPadding(20.DpToPx());
         main.AddView(body);
         
         // Text elements for the screen
         {
            WebView = CreateView<AppWebView>(Context, Match, Wrap);
            body.AddView(WebView);

            // Optional content image
            var contentImage = CreateView<ImageView>(Context, Match, Wrap);
            body.AddView(contentImage);
            // The image view is added even without a drawable; it then stays empty.
            if (ContentImage != null)
               contentImage.SetImageDrawable(ContentImage);
         }

         // The footer is added to the column after the scroll view, so it sits below the scrolling
         // area instead of scrolling with it.
         Footer = CreateView<LinearLayout>(Context, Match, Wrap);             // Will contain buttons
         Footer.SetBackgroundColor(Colors.White.ToColor());
         Footer.Orientation = Orientation.Horizontal;
         Footer.SetPadding(20.DpToPx());
         content.AddView(Footer);

         {
            // Ideal button
            Ideal = CreateView<IdealButton>(Context, Dimensions.ButtonHeight, Dimensions.ButtonHeight);
            Ideal.SetMarginRight(20.DpToPx());
            // Gone takes the Ideal button out of layout, so the full-width primary button fills
            // the row until the Ideal button is made visible.
            Ideal.Visibility = global::Android.Views.ViewStates.Gone;
            Footer.AddView(Ideal);

            // Primary button
            Button = CreateView<AppButton2>(Context, Match, Dimensions.ButtonHeight);
            Footer.AddView(Button);
         }

         // Bind runs last because every field it may bind to is set by this point.
         Bind();
      }

      protected abstract void Bind();
   }
}

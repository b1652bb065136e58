/*
 * Builds the "what's new" screen in code. Inside a vertical root, a scroll view holds a header
 * image and a list bound to the view model's Items. A footer with one button, which runs
 * C_Continue, sits below the scroll view. Because the footer is added to the root and not to the
 * scrolled content, it stays pinned at the bottom while the header and list scroll together.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.OnBoarding.UI.ViewHolders.ListItems;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using AndroidX.AppCompat.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using static Teltarex.WhiteLabel.Android.Base.Common.ResourceUtil;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Onboarding
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class WhatsNewActivity : AppActivity<WhatsNewViewModel>
    {
        protected override void CreateView()
        {
            View.Orientation = Orientation.Vertical;

            // A weight of 1 in the vertical root lets the scroll view take all the height the
            // footer leaves free.
            var scroll = ViewBuilder.CreateView<NestedScrollView>(this, ViewBuilder.Match, ViewBuilder.Match);
            View.AddView(scroll);
            scroll.SetWeight(1);
            scroll.SetBackgroundColor(Colors.White.ToColor());

            var content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Match);
            content.Orientation = Orientation.Vertical;
            scroll.AddView(content);

            var header = ViewBuilder.CreateView<AppImageHeader>(this, ViewBuilder.Match, BaseResources.Dimensions.ImageHeaderHeight);
            header.SetHeaderImage("OnboardingWhatsnew".ToDrawable(), AppImageHeader.Size.Big);
            header.SetBackgroundColor(Colors.Background.ToColor());
            content.AddView(header);

            // This only places the header within its parent, at the top and centred horizontally.
            header.AlignToParent(Zaldenia.Android.UI.ViewProperties.XAlign.Center, Zaldenia.Android.UI.ViewProperties.YAlign.Top);

            // The list height is set to wrap its content. The list therefore grows to its full
            // length inside the scroll view instead of scrolling on its own.
            var recycler = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // Each selector links one list item type to the view type used to show it. Items of
            // any other type have no matching view.
            recycler.AddSelector(typeof(HtmlListItemItem), typeof(HtmlListItem));
            recycler.AddSelector(typeof(WhatsNewItemItem), typeof(WhatsNewItem));

            // The list gets the activity's binding context so that its item views can bind against
            // the same view model.
            recycler.BindingContext = BindingContext;
            recycler.SetBackgroundColor(Colors.White.ToColor());
            content.AddView(recycler);

            // The footer is raised by 10dp of elevation, so it casts a shadow over the scrolled
            // content above it.
            var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.SetBackgroundColor(Colors.White.ToColor());
            footer.Orientation = Orientation.Horizontal;
            footer.SetPadding(20.DpToPx());      
            footer.Elevation = 10.DpToPx();
            View.AddView(footer);

            // The button is given a width of 0 and a weight of 1, so it fills the whole width of
            // the footer inside the padding.
            var button = ViewBuilder.CreateView<AppButton>(this, 0, BaseResources.Dimensions.ButtonHeight);
            footer.AddView(button);
            button.SetWeight(1.0f);

            var set = this.CreateBindingSet<WhatsNewActivity, WhatsNewViewModel>();

            set.Bind(recycler).For(x => x.ItemsSource).To(x => x.Items);
            set.Bind(button).For(x => x.Command).To(vm => vm.C_Continue);
            set.Apply();
        }
    }
}

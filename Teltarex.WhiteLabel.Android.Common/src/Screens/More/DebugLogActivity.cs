/*
 * Shows the view model's debug log as scrollable text with a copy button pinned at the bottom.
 * CreateView stacks the navigation bar, a weighted scroll view holding the log text, and an
 * elevated footer with the button inside the activity's vertical root. One binding set then links
 * the bar title, the log text and the copy command to DebugLogViewModel.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;

using Teltarex.WhiteLabel.Core.ViewModels.More;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    /// <summary>
    /// Portrait-only activity. Its screen comes entirely from the AppActivity base with
    /// DebugLogViewModel.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DebugLogActivity : AppActivity<DebugLogViewModel>
    {
    private AppNavigationBar _topBar;
    private TextView _log;
    private AppButton2 _copyButton;

    /// <summary>
    /// Navigation bar, the debug log as scrolling small text, and a pinned button that copies it.
    /// </summary>
    protected override void CreateView()
    {
        View.Orientation = global::Android.Widget.Orientation.Vertical;
        View.SetBackgroundColor(CoreColors.White.ToColor());

        _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
        _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
        View.AddView(_topBar);

        // Height 0 with weight 1 lets the scroll view take all the height left between the
        // navigation bar and the footer, so the footer stays at the bottom however long the log
        // is.
        var scrollView = ViewBuilder.CreateView<AndroidX.Core.Widget.NestedScrollView>(this, ViewBuilder.Match, 0);
        View.AddView(scrollView);
        scrollView.SetWeight(1);

        // Wrap height inside the scroll view lets the text grow past the screen and scroll.
        _log = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        _log.SetPadding(BaseResources.Dimensions.Padding);
        _log.SetFont(BaseResources.Fonts.Regular);
        _log.SetSize(BaseResources.Dimensions.LabelSize);
        _log.SetTextColor(CoreColors.Text.ToColor());
        scrollView.AddView(_log);

        var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        footer.Orientation = global::Android.Widget.Orientation.Vertical;
        footer.SetBackgroundColor(CoreColors.White.ToColor());
        footer.SetPadding(BaseResources.Dimensions.Padding);
        // The elevation, converted from 10 dp to pixels, lifts the footer above the scrolling
        // text.
        footer.Elevation = 10.DpToPx();
        View.AddView(footer);

        _copyButton = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
        footer.AddView(_copyButton);

        // Bindings are created last, after every target view exists, and Apply starts them.
        var set = this.CreateBindingSet<DebugLogActivity, DebugLogViewModel>();
        set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
        set.Bind(_log).For(v => v.Text).To(vm => vm.DebugLog);
        set.Bind(_copyButton).For(v => v.Command).To(vm => vm.C_Copy);
        set.Apply();
    }
    }
}

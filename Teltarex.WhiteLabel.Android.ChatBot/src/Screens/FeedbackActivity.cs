/*
 * Builds the feedback screen: a navigation bar, a weighted scroll area with the picture, an HTML
 * explanation, a comment input and its counter, then a footer with the send button. CreateView
 * reads ViewModel.Title and MaxCharacters directly, so the view model must already be set when it
 * runs. Bind then links the views to the view model. The input text is two-way bound to Input.
 * DisplayCharactersLeft and MaxCharactersReached drive the counter's text, visibility and colour.
 * The send button runs C_Send.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.ChatBot.Screens;

/// <summary>
/// The rating the user gave the chat bot (thumbs up or down): its picture and explanation, a
/// field for an optional comment with a character counter, and the send button.
/// </summary>
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class FeedbackActivity : AppActivity<FeedbackViewModel>
{
    private AppNavigationBar _topBar;
    private ImageView _image;
    private AppWebView _webView;
    private AppInput _input;
    private TextView _count;
    private AppButton _send;

    protected override void CreateView()
    {
        // The root is padded by the status bar height, so the navigation bar starts below the
        // status bar.
        View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
        View.SetBackgroundColor(Colors.Background.ToColor());

        _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
        // Set once here from the view model, and again by the Title binding in Bind.
        _topBar.Title = ViewModel.Title;
        View.AddView(_topBar);

        // Height 0 with weight 1: the content scrolls in what the footer leaves.
        var scrollView = ViewBuilder.CreateView<AndroidX.Core.Widget.NestedScrollView>(this, ViewBuilder.Match, 0);
        View.AddView(scrollView);
        scrollView.SetWeight(1);

        var content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        content.Orientation = Orientation.Vertical;
        content.SetGravity(GravityFlags.CenterHorizontal);
        content.SetPadding(Dimensions.Padding);
        scrollView.AddView(content);

        // A square 64 dp image, with one padding below it before the explanation.
        _image = ViewBuilder.CreateView<ImageView>(this, 64.DpToPx());
        content.AddView(_image);
        _image.SetMarginBottom(Dimensions.Padding);

        _webView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        // A transparent background lets the screen colour show behind the HTML.
        _webView.SetBackgroundColor(Color.Transparent);
        content.AddView(_webView);

        _input = ViewBuilder.CreateView<AppInput>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        // A minimum height of 96 dp with top-left gravity gives a multi-line field whose text
        // starts at the top.
        _input.SetMinimumHeight(96.DpToPx());
        _input.Gravity = GravityFlags.Top | GravityFlags.Left;
        content.AddView(_input);
        _input.SetMarginTop(Dimensions.Padding);

        _count = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        _count.SetSize(Dimensions.LabelSize);
        _count.SetFont(Base.Common.Resources.Fonts.Regular);
        _count.SetTextColor(Colors.Gray.ToColor());
        // Hidden until the Count setter receives non-empty text.
        _count.Visibility = ViewStates.Gone;
        content.AddView(_count);

        var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        footer.Orientation = Orientation.Vertical;
        footer.SetBackgroundColor(Colors.White.ToColor());
        footer.SetPadding(Dimensions.Padding);
        // The footer is added after the weighted scroll view, so it stays pinned at the bottom
        // while the content scrolls.
        View.AddView(footer);

        _send = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
        footer.AddView(_send);

        // Only a positive limit adds a length filter, so 0 or a negative value leaves the input
        // unlimited. With 200, for example, typing or pasting stops at 200 characters. SetFilters
        // replaces any filters the input already had.
        if (ViewModel.MaxCharacters > 0)
            _input.SetFilters(new global::Android.Text.IInputFilter[] { new global::Android.Text.InputFilterLengthFilter(ViewModel.MaxCharacters) });
    }

    protected override void Bind()
    {
        // The base bindings are applied before this screen's own binding set.
        base.Bind();

        var set = this.CreateBindingSet<FeedbackActivity, FeedbackViewModel>();
        set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
        set.Bind(this).For(nameof(Image)).To(vm => vm.Image);
        set.Bind(_webView).For(v => v.Data).To(vm => vm.DisplayHtml);
        set.Bind(_input).For(v => v.Text).To(vm => vm.Input).TwoWay();
        set.Bind(_input).For(nameof(AppInput.Typed)).To(vm => vm.Input);
        set.Bind(_input).For(v => v.Hint).To(vm => vm.T_Placeholder);
        set.Bind(this).For(nameof(Count)).To(vm => vm.DisplayCharactersLeft);
        set.Bind(this).For(nameof(MaxCharactersReached)).To(vm => vm.MaxCharactersReached);
        // The command is bound by the property name "Command".
        set.Bind(_send).For("Command").To(vm => vm.C_Send);
        set.Apply();
    }

    public ZaldeniaImage Image
    {
        // A null image clears the picture.
        set => _image.SetImageDrawable(value?.ToDrawable());
    }

    /// <summary>
    /// The counter text; null (no limit) hides it.
    /// </summary>
    public string Count
    {
        set
        {
            _count.Text = value;
            _count.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
        }
    }

    public bool MaxCharactersReached
    {
        // The counter turns to the error colour once the limit is reached, and back to gray
        // otherwise.
        set => _count.SetTextColor((value ? Colors.Error : Colors.Gray).ToColor());
    }
}

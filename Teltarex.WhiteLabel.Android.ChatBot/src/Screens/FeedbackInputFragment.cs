/*
 * Builds the chat bot's feedback prompt in code: a centered vertical panel holding a bold question
 * label above a horizontal row of two image buttons, one for positive and one for negative
 * feedback. After the views exist, one binding set connects the label's text to the view model's
 * question and each image's click to the matching feedback command, and applying it activates all
 * three bindings at once.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot.InputRequests;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace Teltarex.WhiteLabel.Android.ChatBot.Screens;

[MvxFragmentPresentation]
public class FeedbackInputFragment : BaseInputRequestFragment<FeedbackInputViewModel>
{
    private ImageView _pos;
    private ImageView _neg;
    
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        // The binding context is ensured first, and the layout built below replaces whatever
        // base.OnCreateView produces, since that call's return value is discarded.
        this.EnsureBindingContextIsSet();
        base.OnCreateView(inflater, container, savedInstanceState);

        var result = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        result.Orientation = Orientation.Vertical;
        result.SetBackgroundColor(Colors.Background.ToColor());
        result.SetPadding(Dimensions.Padding);
        result.SetGravity(GravityFlags.Center | GravityFlags.CenterHorizontal | GravityFlags.CenterVertical);
        
        // Label
        var text = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap);
        text.SetFont(Base.Common.Resources.Fonts.Bold);
        text.SetTextColor(Colors.Text.ToColor());
        text.SetSize(Dimensions.TextSize);
        result.AddView(text);

        var buttons = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Wrap);
        buttons.Orientation = Orientation.Horizontal;
        buttons.SetMargins(Dimensions.Padding);
        
        // Positive feedback
        _pos = ViewBuilder.CreateView<ImageView>(Context, ViewExtensions.DpToPx(48));
        _pos.SetImageDrawable(ChatBotImages.PositiveFeedback.ToDrawable());
        // Only the positive icon gets a right margin, which gives the gap between the two icons
        // without adding trailing space after the negative one.
        _pos.SetMarginRight(Dimensions.Padding);
        
        // Negative feedback
        _neg = ViewBuilder.CreateView<ImageView>(Context, ViewExtensions.DpToPx(48));
        _neg.SetImageDrawable(ChatBotImages.NegativeFeedback.ToDrawable());
        
        // Adding order sets the visual order: positive on the left, negative on the right.
        buttons.AddView(_pos);
        buttons.AddView(_neg);
        
        result.AddView(buttons);
        
        var set = this.CreateBindingSet<FeedbackInputFragment,FeedbackInputViewModel>();
        set.Bind(text).For(v => v.Text).To(vm => vm.T_Question);
        // The target is named by the string "Click", so a typo there fails at runtime rather than
        // at compile time.
        set.Bind(_pos).For("Click").To(vm => vm.C_GivePositiveFeedback);
        set.Bind(_neg).For("Click").To(vm => vm.C_GiveNegativeFeedback);
        set.Apply();
        
        return result;
    }
}

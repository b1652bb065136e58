/*
 * Builds, in code, a search screen with a result list on top and a footer below it holding a text
 * field, a clear button laid over that field, an error label and a send button. MvvmCross bindings
 * link the field, the list and several setter-only properties of the fragment to the view model,
 * so view-model changes show or hide the clear button, the error label and the list. The bindings
 * hand the send and clear commands to the fragment, and the click handlers run them, with send
 * passing the current text. After each layout pass the root is resized to the window's visible
 * height. The fragment handles the view model's hide-keyboard event from view creation until
 * OnDestroy.
 */
using System;

using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.PatientTransport.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.PatientTransport.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

using AndroidX.RecyclerView.Widget;

using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Utils;

using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Core.BL.API;

using Zaldenia.Core.BL.List;

using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.InputRequest.Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    [MvxFragmentPresentation]
    public class PointOfInterestInputRequestFragment
        : BaseInputRequestFragment<PointOfInterestInputViewModel>, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private LinearLayout _sendButton;
        private ImageView _sendIcon;
        private LinearLayout _clearButton;
        private ImageView _clearIcon;
        private AppInput _input;
        private TextView _errorText;
        private AppBaseRecyclerView _list;
        private LinearLayout _view;
        private LinearLayout _listContainer;
        private ZaldeniaCommand _sendCommand;
        private ZaldeniaCommand _clearCommand;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The binding context is set up before anything else, so that the list's
            // BindingContext assignment and the binding set created later have a context to use.
            // The view returned by base.OnCreateView is ignored and the layout is built here
            // instead.
            this.EnsureBindingContextIsSet();
            base.OnCreateView(inflater, container, savedInstanceState);

            _view = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _view.Orientation = Orientation.Vertical;
            _view.SetGravity(GravityFlags.Center);

            // A height of 0 with weight 1 lets the list container take all the vertical space the
            // footer leaves free.
            _listContainer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, 0);
            _view.AddView(_listContainer);
            _listContainer.SetWeight(1);

            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Match);
            _list.SetBackgroundColor(Color.White);
            _list.SetLayoutManager(new LinearLayoutManager(Context));

            // These three registrations cover the kinds of entries the list is expected to render
            // from Sections: skeleton placeholders, real results and HTML entries.
            _list.AddSelector(typeof(SkeletonPointOfInterestItem), typeof(SkeletonPointOfInterest));
            _list.AddSelector(typeof(PointOfInterestItem), typeof(PointOfInterest));
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            // The list shares the fragment's binding context, so its item bindings resolve against
            // the same view model.
            _list.BindingContext = BindingContext;
            _listContainer.AddView(_list);

            var footer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = Orientation.Vertical;
            footer.SetBackgroundColor(Colors.Background.ToColor());
            footer.SetPadding(Dimensions.Padding);
            footer.SetGravity(GravityFlags.Center);
         _view.AddView(footer);
            
            var inputContainer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewExtensions.DpToPx(48));
            inputContainer.Orientation = Orientation.Horizontal;
            footer.AddView(inputContainer);
            _errorText = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            TextUtils.SetSize(_errorText, Dimensions.LabelSize);
            _errorText.SetTextColor(Colors.Error.ToColor());
            footer.AddView(_errorText);
            // The label stays hidden until ErrorText receives a non-empty string.
            _errorText.Visibility = ViewStates.Gone;
            var textContainer = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match, ViewExtensions.DpToPx(48));
            inputContainer.AddView(textContainer);
            textContainer.SetMarginRight(Dimensions.Padding);
            // Weight 1 lets the text area fill the row width left over after the fixed 48dp send
            // button.
            textContainer.SetWeight(1);
            _input = ViewBuilder.CreateView<AppInput>(Context, ViewBuilder.Match, ViewExtensions.DpToPx(48));
            // The right padding equals the clear button's 48dp width plus its Padding/2 margin, so
            // typed text stops before it reaches the overlaid button.
            _input.SetPaddingRight(ViewExtensions.DpToPx(48) + Dimensions.Padding / 2);
            _input.SetSingleLine(true);
            textContainer.AddView(_input);
            _clearButton = ViewBuilder.CreateView<LinearLayout>(Context, ViewExtensions.DpToPx(48), ViewExtensions.DpToPx(48));
            textContainer.AddView(_clearButton);
            _clearButton.AlignToParent(XAlign.Right, YAlign.Inside);
            _clearButton.SetGravity(GravityFlags.Center);
            _clearButton.SetMarginRight(Dimensions.Padding / 2);
            _clearIcon = ViewBuilder.CreateView<ImageView>(Context, ViewExtensions.DpToPx(14), ViewExtensions.DpToPx(14));
            _clearButton.AddView(_clearIcon);
            _clearIcon.SetColorFilter(Colors.Primary.ToColor());
            // Removing the handler before adding it leaves exactly one subscription on the button.
            _clearButton.Click -= OnClearClick;
            _clearButton.Click += OnClearClick;

            _sendButton = ViewBuilder.CreateView<LinearLayout>(Context, ViewExtensions.DpToPx(48), ViewExtensions.DpToPx(48));
            _sendButton.SetGravity(GravityFlags.Center);
            _sendIcon = ViewBuilder.CreateView<ImageView>(Context, ViewExtensions.DpToPx(24), ViewExtensions.DpToPx(24));
            _sendButton.AddView(_sendIcon);
            var shape = new GradientDrawable();

            // Constants.FullyRoundedButtons picks the shape: an oval, or a rectangle with corners
            // of ViewCornerRadius dp converted to pixels.
            if (Constants.FullyRoundedButtons)
            {
                shape.SetShape(ShapeType.Oval);
            }
            else
            {
                shape.SetCornerRadius(ViewExtensions.DpToPx(Constants.ViewCornerRadius));
            }
            shape.SetColor((int)Colors.PrimaryButton.ToColor());

            _sendButton.Background = shape;
            inputContainer.AddView(_sendButton);
            _sendButton.Click -= OnSendClick;
            _sendButton.Click += OnSendClick;

            // OnDestroy removes this handler.
            ViewModel.OnHideKeyboard += OnHideKeyboard;
            
            var set = this.CreateBindingSet<PointOfInterestInputRequestFragment, PointOfInterestInputViewModel>();
            // The two-way binding sends user edits into Input and writes view-model changes back
            // into the field.
            set.Bind(_input)
                .For("Text")
                .To(viewModel => viewModel.Input)
                .TwoWay();
            set.Bind(_input)
                .For("Hint")
                .To(viewModel => viewModel.T_Placeholder)
                .OneWay();
            set.Bind(_input)
                .For("Typed")
                .To(viewModel => viewModel.Input)
                .OneWay();
            set.Bind(_input)
                .For("ValidationError")
                .To(viewModel => viewModel.HasValidationError)
                .OneWay();
            set.Bind(_input)
                .For("AutoFocus")
                .To(viewModel => viewModel.AutoFocus);
            // Sections supplies the list entries, and C_ItemTapped receives taps on them.
            set.Bind(_list)
                .For("ItemsSource")
                .To(viewModel => viewModel.Sections);
            set.Bind(_list)
                .For("ItemClick")
                .To(viewModel => viewModel.C_ItemTapped);
            // Each Input value reaches the setter-only HasInput, which shows or hides the clear
            // button.
            set.Bind(this)
                .For(nameof(HasInput))
                .To(viewModel => viewModel.Input)
                .TwoWay();
            set.Bind(this)
                .For("Text")
                .To(viewModel => viewModel.ValidationError)
                .OneWay();
            // ValidationError drives the error label through the ErrorText setter.
            set.Bind(this)
                .For(nameof(ErrorText))
                .To(viewModel => viewModel.ValidationError)
                .OneWay();
            set.Bind(this)
                .For(nameof(HasSearchResults))
                .To(viewModel => viewModel.HasSections);
            // The two commands are only stored here; the click handlers run them.
            set.Bind(this)
                .For("SendCommand")
                .To(viewModel => viewModel.C_Send);
            set.Bind(this)
                .For("ClearCommand")
                .To(viewModel => viewModel.C_Clear);
            // None of the bindings above take effect until Apply runs.
            set.Apply();

            // Registering the fragment as a listener makes OnGlobalLayout run after every layout
            // pass of the root.
            _view.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            return _view;
        }

        public override void OnDestroy()
        {
            ViewModel.OnHideKeyboard -= OnHideKeyboard;

            base.OnDestroy();
        }

        /// <summary>
        /// Asks the input method service to hide the soft keyboard for the focused window, then
        /// clears focus on the field. If Activity is null, the null-conditional chain skips the
        /// hide call, but focus is still cleared.
        /// </summary>
        void OnHideKeyboard(object sender, EventArgs e)
        {
            (Activity?.GetSystemService("input_method") as global::Android.Views.InputMethods.InputMethodManager)
                ?.HideSoftInputFromWindow(Activity.CurrentFocus?.WindowToken, 0);
            _input.Focus = false;
        }

        /// <summary>
        /// Non-empty text makes the clear button visible. Null or empty text sets it to Gone, so it
        /// takes no space.
        /// </summary>
        public string HasInput
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _clearButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    _clearButton.Visibility = ViewStates.Gone;
                }
            }
        }

        public bool HasSearchResults
        {
            set => _list.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Sizes the root to the visible height minus the navigation and status bars. This keeps
        /// the footer above the soft keyboard. For example, with a visible bottom of 1200px, a
        /// navigation bar of 100px and a status bar of 60px, the root becomes 1040px high.
        /// </summary>
        public void OnGlobalLayout()
        {
            if (Activity != null)
            {
                var heightDiff = GetAvailableHeight(Activity.Window.DecorView) - (Dimensions.NavigationBarHeight + ScreenUtils.GetStatusBarHeight());
                _view.LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, heightDiff);
            }
        }

        /// <summary>
        /// Reads the visible frame and works out Height - (Height - r.Bottom), which is simply
        /// r.Bottom. For example, a root 2000px high with a visible bottom at 1200px gives a
        /// difference of 800 and returns 1200.
        /// </summary>
        public static int GetAvailableHeight(View rootView)
        {
            var r = new Rect();
            // get root view visible size
            rootView.GetWindowVisibleDisplayFrame(r);
            var heightDifference = rootView.Height - r.Bottom;
            return rootView.Height - heightDifference;
        }

        /// <summary>
        /// Non-empty text is written to the label and the label is shown. Null or empty text only
        /// hides the label and leaves its previous text in place.
        /// </summary>
        public string ErrorText
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value))
                {
                    _errorText.Text = value;
                    _errorText.Visibility = ViewStates.Visible;
                }
                else { _errorText.Visibility = ViewStates.Gone; }
            }
        }

        /// <summary>
        /// This property is setter-only so the binding can push the command in; OnSendClick reads
        /// the stored value.
        /// </summary>
        public ZaldeniaCommand SendCommand
        {
            set => _sendCommand = value;
        }

        public ZaldeniaCommand ClearCommand
        {
            set => _clearCommand = value;
        }

        /// <summary>
        /// If no command has been bound, the tap does nothing. Otherwise the command receives the
        /// field's current text.
        /// </summary>
        private void OnSendClick(object sender, EventArgs e)
        {
            _sendCommand?.Execute(_input.Text);
        }

        /// <summary>
        /// Unlike send, clear runs with no argument.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            _clearCommand?.Execute();
        }
    }
}

/*
 * Builds, in code, a result list over a search footer and wires them to a BaseSearchInputViewModel
 * through MvvmCross bindings. Input, placeholder, validation and sections flow from the view model
 * into the field and list, and the field's text flows back two-way. Several bindings target the
 * fragment's own write-only properties, which turn values into visibility changes or store
 * commands for the click handlers. The fragment also subscribes to the view model's OnHideKeyboard
 * event and to global layout passes, and unhooks both in OnDestroy.
 */
using System;
using System.Collections;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.InputRequest
{
    /// <summary>
    /// Search input of a flow step: the results list above, and at the bottom a search field with a
    /// clear button laid over it and the send button beside it. Subclasses add the selectors of
    /// their result types; the root takes the height left above the keyboard.
    /// </summary>
    public abstract class BaseSearchInputRequestFragment<T> : BaseInputRequestFragment<T>, ViewTreeObserver.IOnGlobalLayoutListener
        where T : BaseSearchInputViewModel<T>
    {
        private LinearLayout _sendButton;
        private ImageView _sendIcon;
        private LinearLayout _clearButton;
        private ImageView _clearIcon;
        private AppInput _input;
        private TextView _errorText;
        private LinearLayout _view;
        private LinearLayout _listContainer;
        /// <summary>
        /// Both commands arrive by binding and are read only in the click handlers, so a click
        /// before binding does nothing.
        /// </summary>
        private ZaldeniaCommand _sendCommand;
        private ZaldeniaCommand _clearCommand;

        /// <summary>
        /// The search results.
        /// </summary>
        protected AppBaseRecyclerView List;

        /// <summary>
        /// Adds the view holders of the result (and placeholder) types.
        /// </summary>
        protected abstract void AddListSelectors();

        /// <summary>
        /// List is created here before AddListSelectors runs, so subclasses can call AddSelector on
        /// it.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The binding context must exist before the list copies it.
            this.EnsureBindingContextIsSet();
            // The base view is not used; _view is what this method returns.
            base.OnCreateView(inflater, container, savedInstanceState);

            _view = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _view.Orientation = Orientation.Vertical;
            _view.SetGravity(GravityFlags.Center);

            // Zero height with weight 1: the results take what the footer leaves.
            _listContainer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, 0);
            _view.AddView(_listContainer);
            _listContainer.SetWeight(1);

            // Fills its container, so the list's height is whatever the container's weight gives
            // it.
            List = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Match);
            List.SetBackgroundColor(Color.White);
            List.SetLayoutManager(new LinearLayoutManager(Context));
            // The subclass's selectors are registered first, then the HTML selector that every
            // search list gets.
            AddListSelectors();
            List.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            List.BindingContext = BindingContext;
            // Hidden until SearchSections receives a non-empty value.
            List.Visibility = ViewStates.Gone;
            _listContainer.AddView(List);

            var footer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = Orientation.Vertical;
            footer.SetBackgroundColor(Colors.Background.ToColor());
            footer.SetPadding(Dimensions.Padding);
            footer.SetGravity(GravityFlags.Center);
            _view.AddView(footer);

            // The input row, the field, the clear button and the send button all share the same 48
            // dp height.
            var inputContainer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, 48.DpToPx());
            inputContainer.Orientation = Orientation.Horizontal;
            footer.AddView(inputContainer);

            _errorText = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _errorText.SetSize(Dimensions.LabelSize);
            _errorText.SetTextColor(Colors.Error.ToColor());
            // The error label sits under the input row and is Gone until ErrorText receives text.
            footer.AddView(_errorText);
            _errorText.Visibility = ViewStates.Gone;

            var textContainer = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match, 48.DpToPx());
            inputContainer.AddView(textContainer);
            textContainer.SetMarginRight(Dimensions.Padding);
            textContainer.SetWeight(1);

            _input = ViewBuilder.CreateView<AppInput>(Context, ViewBuilder.Match, 48.DpToPx());
            // Room on the right for the clear button laid over the field.
            _input.SetPaddingRight(48.DpToPx() + Dimensions.Padding / 2);
            _input.SetSingleLine(true);
            textContainer.AddView(_input);

            _clearButton = ViewBuilder.CreateView<LinearLayout>(Context, 48.DpToPx(), 48.DpToPx());
            textContainer.AddView(_clearButton);
            // The clear button is laid over the right end of the field inside the same
            // RelativeLayout.
            _clearButton.AlignToParent(XAlign.Right, YAlign.Inside);
            _clearButton.SetGravity(GravityFlags.Center);
            _clearButton.SetMarginRight(Dimensions.Padding / 2);
            _clearButton.Visibility = ViewStates.Gone;
            _clearIcon = ViewBuilder.CreateView<ImageView>(Context, 14.DpToPx(), 14.DpToPx());
            _clearIcon.SetImageDrawable(Images.IconClose.ToDrawable());
            _clearButton.AddView(_clearIcon);
            _clearIcon.SetColorFilter(Colors.Primary.ToColor());
            _clearButton.Click -= OnClearClick;
            _clearButton.Click += OnClearClick;

            _sendButton = ViewBuilder.CreateView<LinearLayout>(Context, 48.DpToPx(), 48.DpToPx());
            _sendButton.SetGravity(GravityFlags.Center);
            _sendIcon = ViewBuilder.CreateView<ImageView>(Context, 24.DpToPx(), 24.DpToPx());
            _sendButton.AddView(_sendIcon);
            var shape = new GradientDrawable();
            // The send button is an oval or a rounded rectangle, depending on the Constants
            // setting.
            if (Constants.FullyRoundedButtons)
                shape.SetShape(ShapeType.Oval);
            else
                shape.SetCornerRadius(Constants.ViewCornerRadius.DpToPx());
            shape.SetColor((int)Colors.PrimaryButton.ToColor());
            _sendButton.Background = shape;
            inputContainer.AddView(_sendButton);
            _sendButton.Click -= OnSendClick;
            _sendButton.Click += OnSendClick;

            // Removing before adding keeps a single subscription if OnCreateView runs again
            // against the same view model.
            ViewModel.OnHideKeyboard -= OnHideKeyboard;
            ViewModel.OnHideKeyboard += OnHideKeyboard;

            var set = this.CreateBindingSet<BaseSearchInputRequestFragment<T>, T>();
            // Two-way: typing updates Input, and changes to Input rewrite the field.
            set.Bind(_input).For(v => v.Text).To(x => x.Input).TwoWay();
            set.Bind(_input).For(v => v.Hint).To(x => x.T_Placeholder).OneWay();
            // Input is bound three times: to the field's text, to Typed here, and to HasInput
            // below.
            set.Bind(_input).For(nameof(AppInput.Typed)).To(x => x.Input).OneWay();
            set.Bind(_input).For(nameof(AppInput.ValidationError)).To(x => x.HasValidationError).OneWay();
            set.Bind(_input).For(nameof(AppInput.AutoFocus)).To(x => x.AutoFocus);
            set.Bind(List).For(v => v.ItemsSource).To(x => x.Sections);
            set.Bind(List).For(v => v.ItemClick).To(x => x.C_ItemTapped);
            // The input only drives the clear button's visibility.
            set.Bind(this).For(nameof(HasInput)).To(x => x.Input);
            set.Bind(this).For(nameof(ErrorText)).To(x => x.ValidationError).OneWay();
            // Sections feeds both the list's items and SearchSections; the latter only decides
            // whether the list is visible.
            set.Bind(this).For(nameof(SearchSections)).To(x => x.Sections);
            // Goes through this fragment's SendCommand, which also passes the command to the base
            // class and sets the icon.
            set.Bind(this).For(nameof(SendCommand)).To(x => x.C_Send);
            set.Bind(this).For(nameof(ClearCommand)).To(x => x.C_Clear);
            set.Apply();

            // Each layout pass (keyboard shown or hidden) sizes the root to the visible height.
            _view.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            // The root is returned without further setup; its height is set later by
            // OnGlobalLayout.
            return _view;
        }

        /// <summary>
        /// Unhooks the view model event and the layout listener added in OnCreateView before the
        /// base teardown.
        /// </summary>
        public override void OnDestroy()
        {
            if (ViewModel != null)
                ViewModel.OnHideKeyboard -= OnHideKeyboard;
            // Null-conditional, because OnCreateView may not have run.
            _view?.ViewTreeObserver?.RemoveOnGlobalLayoutListener(this);
            base.OnDestroy();
        }

        /// <summary>
        /// Hides the soft keyboard for the focused view's window, then clears the field's focus.
        /// With no activity the whole call is skipped; with no focused view a null token is passed.
        /// </summary>
        private void OnHideKeyboard(object sender, EventArgs e)
        {
            (Activity?.GetSystemService(global::Android.Content.Context.InputMethodService) as InputMethodManager)
                ?.HideSoftInputFromWindow(Activity?.CurrentFocus?.WindowToken, 0);
            _input.Focus = false;
        }

        /// <summary>
        /// The typed text: the clear button shows only when there is some.
        /// </summary>
        public string HasInput
        {
            // An empty or null value gives Gone, so the clear button takes no space.
            set => _clearButton.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// The results (or placeholders): the list hides while there are none.
        /// </summary>
        public IEnumerable SearchSections
        {
            // Only the first element is checked, by MoveNext on a fresh enumerator. A null or
            // empty sequence hides the list, while one section or more shows it.
            set => List.Visibility = value?.GetEnumerator().MoveNext() == true ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Empty text hides the label and leaves the previous message in it.
        /// </summary>
        public string ErrorText
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _errorText.Text = value;
                    _errorText.Visibility = ViewStates.Visible;
                }
                else
                {
                    _errorText.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Bound to C_Send: kept for the send button, its icon shown on the button.
        /// </summary>
        public new ZaldeniaCommand SendCommand
        {
            // This property hides the base SendCommand, so both the local field and the base hold
            // the command. The icon changes only when the command is an IIconCommand with a
            // non-null Icon; otherwise the previous icon stays.
            get => _sendCommand;
            set
            {
                _sendCommand = value;
                base.SendCommand = value;
                if ((value as IIconCommand)?.Icon is { } icon)
                    _sendIcon.SetImageDrawable(icon.ToDrawable());
            }
        }

        /// <summary>
        /// Stored only for OnClearClick.
        /// </summary>
        public ZaldeniaCommand ClearCommand
        {
            get => _clearCommand;
            set => _clearCommand = value;
        }

        /// <summary>
        /// For example, with a visible frame bottom of 1800 px, a 150 px navigation bar and a 60 px
        /// status bar, the height becomes 1590. The next pass computes the same value and returns
        /// early, so setting the layout parameters does not start an endless chain of layout
        /// passes.
        /// </summary>
        public void OnGlobalLayout()
        {
            if (Activity?.Window?.DecorView == null)
                return;

            // Visible frame height minus navigation and status bar: the footer stays above the
            // keyboard.
            var height = GetAvailableHeight(Activity.Window.DecorView) - (Dimensions.NavigationBarHeight + ScreenUtils.GetStatusBarHeight());
            // A non-positive height, as on a frame too small for the bars, leaves the current size
            // alone.
            if (height <= 0 || _view.LayoutParameters?.Height == height)
                return;
            // New parameters with full width and the computed height replace any earlier ones.
            _view.LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, height);
        }

        /// <summary>
        /// The bottom edge of the window's visible frame.
        /// </summary>
        public static int GetAvailableHeight(View rootView)
        {
            // Returns the bottom edge of the window's visible frame rather than its height; the
            // edge moves up when the soft keyboard covers part of the window.
            var r = new Rect();
            rootView.GetWindowVisibleDisplayFrame(r);
            return r.Bottom;
        }

        /// <summary>
        /// With no bound command the click does nothing.
        /// </summary>
        private void OnSendClick(object sender, EventArgs e)
        {
            // The field's current text goes with the command.
            _sendCommand?.Execute(_input.Text);
        }

        /// <summary>
        /// Runs with no argument; the field is not touched here, so any clearing happens through
        /// the two-way Input binding.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            _clearCommand?.Execute();
        }
    }
}

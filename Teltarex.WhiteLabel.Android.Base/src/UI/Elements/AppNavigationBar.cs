using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using Color = Android.Graphics.Color;
using View = Android.Views.View;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// navigationbar 
    /// ==============
    /// This class is responsible for handling the appearance and behavior of the navigation bar within the application.
    ///
    /// ## Overview
    /// The `AppNavigationBar` class extends `RelativeLayout` and provides customization options for the title,
    /// subtitle, and actions of the navigation bar. It supports setting left and right actions, each shown with
    /// an associated icon, and a help command that is shown as underlined text.
    ///
    /// The `AppNavigationBar` class also provides protected virtual properties such as `Height` and `SubTitleVisibility`
    /// that can be overridden to modify the appearance based on specific design requirements.
    /// </summary>
    public class AppNavigationBar : RelativeLayout
    {
        #region Private fields

        private TextView _title;
        private TextView _subtitle;
        private LinearLayout _left;
        private LinearLayout _right;

        private Action _leftAction;
        private Action _rightAction;
        private ZaldeniaCommand _leftCommand;
        private ZaldeniaCommand _rightCommand;
        private ZaldeniaCommand _helpCommand;

        private ImageView _leftIcon;
        private ImageView _rightIcon;

        private TextView _helpText;

        #endregion

        #region Constructors

        /// <summary>
        /// AppNavigationBar constructor which takes parameters from the base side. 
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type.
        /// </param>
        public AppNavigationBar(Context context) :
            base(context) // must be specified from code
        {
            // Initialize runs inside the base constructor chain of this class, so an override of
            // Height or SubTitleVisibility is read before the subclass constructor body runs;
            // overrides must not depend on subclass fields.
            Initialize(context);
        }

        #endregion

        #region Public variables

        /// <summary>
        /// Public method to access the title from AppNavigationBar class.
        /// </summary>
        public string Title
        {
            get => _title.Text;

            set => _title.Text = value;
        }

        /// <summary>
        /// Public method to access the subtitle from AppNavigationBar class.
        /// </summary>
        public string SubTitle
        {
            get => _subtitle.Text;

            set => _subtitle.Text = value;
        }

        #endregion

        #region Protected variables

        /// <summary>
        /// This method sets the height of the AppNavigationBar.
        /// </summary>
        /// <value>
        /// The height of the AppNavigationBar is taken from Dimensions.NavigationBarHeight.
        /// </value>
        protected virtual int Height
        {
            get => Dimensions.NavigationBarHeight;
        }

        /// <summary>
        /// Set the visibility of the SubTitle.
        /// </summary>
        /// <value>
        /// The value of the SubTitle is set to see if it is visible or not.
        /// </value>
        protected virtual ViewStates SubTitleVisibility
        {
            get => ViewStates.Gone;
        }

        #endregion

        #region Private Initialization

        /// <summary>
        /// This method initialize the AppNavigationBar class.
        /// </summary>
        /// <param name="context">
        /// The context from which this class is constructed, must be an Android.Content.Context type.
        /// </param>
        private void Initialize(Context context)
        {
            // The bar's own height comes from the virtual Height, so a subclass that makes it
            // taller gets a taller root and center column.
            this.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, Height);
            this.SetBackgroundColor(Colors.Background.ToColor());

            // center
            var center = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, Height);
            center.Orientation = global::Android.Widget.Orientation.Vertical;
            center.SetGravity(GravityFlags.Center);
            // Horizontal padding equal to the bar height keeps the centered title clear of the
            // square left and right action slots, which are each NavigationBarHeight wide.
            center.SetPadding(Dimensions.NavigationBarHeight, 0);

            _title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Title);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetSize(Dimensions.TitleSize);
            // Title is forced to one line with an end ellipsis so long titles cannot grow the
            // fixed-height bar.
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            center.AddView(_title);

            _subtitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap);
            _subtitle.SetFont(Fonts.Regular);
            _subtitle.SetTextColor(Colors.Text.ToColor());
            _subtitle.SetSize(Dimensions.LabelSize);
            // Visibility is read once here; changing SubTitleVisibility later has no effect on an
            // already built bar.
            _subtitle.Visibility = SubTitleVisibility;
            center.AddView(_subtitle);

            AddView(center);

            // left action
            _left = ViewBuilder.CreateView<LinearLayout>(context, Dimensions.NavigationBarHeight, Dimensions.NavigationBarHeight);
            _left.SetGravity(GravityFlags.Center);
            // Detaching before attaching keeps the handler registered once even if this code runs
            // again.
            _left.Click -= OnLeftClick;
            _left.Click += OnLeftClick;
            AddView(_left);
            _left.AlignToParent(ViewProperties.XAlign.Left, ViewProperties.YAlign.Bottom);
            // Left slot starts hidden and only appears once SetLeftAction is called.
            _left.Gone();

            _leftIcon = ViewBuilder.CreateView<ImageView>(context, Dimensions.NavigationBarIconSize);
            _left.AddView(_leftIcon);

            // help
            _helpText = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, Dimensions.NavigationBarHeight);
            _helpText.SetTextColor(Colors.UnderlinedButton.ToColor());
            _helpText.SetSize(Dimensions.ButtonTitleSize);
            _helpText.SetFont(Fonts.Regular);
            _helpText.Gravity = GravityFlags.Center;
            _helpText.PaintFlags = PaintFlags.UnderlineText;
            AddView(_helpText);
            _helpText.AlignToParent(ViewProperties.XAlign.Center, ViewProperties.YAlign.Bottom);
            _helpText.SetPadding(Dimensions.Padding, 0);
            // Unlike the side slots, this handler is attached without a prior detach.
            _helpText.Click += OnHelpClick;
            _helpText.Gone();

            // right action
            _right = ViewBuilder.CreateView<LinearLayout>(context, Dimensions.NavigationBarHeight);
            _right.SetGravity(GravityFlags.Center);
            _right.Click -= OnRightClick;
            _right.Click += OnRightClick;
            AddView(_right);
            // Right slot is aligned to the right edge, clear of the centered help text.
            _right.AlignToParent(ViewProperties.XAlign.Right, ViewProperties.YAlign.Bottom);

            _rightIcon = ViewBuilder.CreateView<ImageView>(context, Dimensions.NavigationBarIconSize);
            _right.AddView(_rightIcon);
            // Right slot starts hidden and only appears once SetRightAction is called.
            _right.Gone();
        }

        // This event click listener handles the left button click event
        private void OnLeftClick(object sender, EventArgs e)
        {
            // A plain action and a command can both be set; when both are present the action runs
            // first, then the command.
            _leftAction?.Invoke();
            _leftCommand?.Execute();
        }

        // This event click listener handles the right button click event.
        private void OnRightClick(object sender, EventArgs e)
        {
            _rightAction?.Invoke();
            _rightCommand?.Execute();
        }

        // This executes the help command when the help text is clicked
        public void OnHelpClick(object sender, EventArgs e)
        {
            // With no help command set, a click does nothing.
            _helpCommand?.Execute();
        }

        #endregion

        #region Public functions

        /// <summary>
        /// set help text on Navigation bar
        /// </summary>
        public ZaldeniaCommand Help
        {
            set
            {
                // A null value throws on reading Text, after the command field has already been
                // replaced.
                _helpCommand = value;
                _helpText.Text = value.Text;
                // Setting Help always makes the link visible; there is no path here that hides it
                // again.
                _helpText.Show();
            }
        }

        /// <summary>
        /// Set an icon and bind an action to it in the left side navigation bar.
        /// </summary>
        /// <param name="icon"></param>
        /// <param name="action"></param>
        public void SetLeftAction(Drawable icon, Action action)
        {
            // A null action leaves the slot visible and clickable but doing nothing on the action
            // side.
            _leftAction = action;
            _leftIcon.SetImageDrawable(icon);
            _left.Show();
        }

        /// <summary>
        /// Set an icon and bind an action to it in the right side navigation bar.
        /// </summary>
        /// <param name="icon"></param>
        /// <param name="action"></param>
        public void SetRightAction(Drawable icon, Action action)
        {
            _rightAction = action;
            _rightIcon.SetImageDrawable(icon);
            _right.Show();
        }

        #endregion
    }
}

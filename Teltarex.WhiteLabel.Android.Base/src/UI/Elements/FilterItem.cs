/*
 * Draws a rounded, bordered chip that runs a bound command when tapped and shows whether it is
 * selected. IsSelected, ShowCheck and ShowDelete each store their value and then call
 * UpdateSelected. UpdateSelected recomputes the background colour, the text colour, the visibility
 * of the leading check and trailing close icons, and the horizontal padding from all three flags
 * together. Assigning Command sets the enabled state from the command's CanExecuteResult at that
 * moment, and OnClick runs the command only while the chip is enabled. Until IsEnabled is set true
 * or a runnable command is assigned, _isEnabled stays false and taps are ignored.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.UI;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;
using Constants = Teltarex.WhiteLabel.Core.UI.Constants;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;
using View = Android.Views.View;
using ViewBuilder = Zaldenia.Android.UI.ViewBuilder;
using TextUtils = Zaldenia.Android.Utils.TextUtils;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class FilterItem : LinearLayout, View.IOnClickListener
    {
        private TextView _title;
        private LinearLayout _checkContainer;
        private LinearLayout _closeContainer;
        private GradientDrawable _drawable;
        
        private ZaldeniaCommand _command;
        
        private bool _isEnabled;
        
        private bool _showCheck;
        
        private bool _showDelete;
        
        private bool _isSelected;
        
        public FilterItem(Context context) : base(context)
        {
            Initialize(context);
        }

        /// <summary>
        /// Any assignment, true or false, removes the layout transition, so showing and hiding the
        /// icons stops animating.
        /// </summary>
        public bool DisableLayoutTransition
        {
            set
            {
                LayoutTransition = null;
            }
        }

        private void Initialize(Context context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // Animates the check and close containers appearing or disappearing when selection
            // changes.
            LayoutTransition = new LayoutTransition();
            SetMinimumWidth(80.DpToPx());
            SetMinimumHeight(32.DpToPx());
            this.SetPadding(Dimensions.Padding, 0);
            SetGravity(GravityFlags.Center);
            Orientation = Orientation.Horizontal;
            
            _drawable = new GradientDrawable();
            // With FullyRoundedButtons, a 16dp radius on the 32dp minimum height gives fully
            // rounded ends.
            _drawable.SetCornerRadius(Constants.FullyRoundedButtons ? 16.DpToPx() : Constants.ViewCornerRadius.DpToPx());
            _drawable.SetStroke(2.DpToPx(), Colors.FilterButtonBorderColor.ToColor());
            _drawable.SetColor(Colors.FilterButtonBackgroundColor.ToColor());
            
            Background = _drawable;
            
            // Added before the title, so the check shows on the leading side; it stays Gone until
            // UpdateSelected reveals it.
            _checkContainer = ViewBuilder.CreateView<LinearLayout>(context, 32.DpToPx());
            AddView(_checkContainer);
            _checkContainer.SetGravity(GravityFlags.Center);
            _checkContainer.Visibility = ViewStates.Gone;
            
            var checkImage = ViewBuilder.CreateView<ImageView>(context, 12.DpToPx(), 12.DpToPx());
            checkImage.SetImageDrawable(Images.IconCheck.ToDrawable());
            checkImage.SetColorFilter(Colors.FilterButtonSelectedTextColor.ToColor());
            _checkContainer.AddView(checkImage);
            
            _title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.TextSize);
            _title.SetFont(Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.Gravity = GravityFlags.Center;
            AddView(_title);
            
            // Added after the title, so the close icon sits on the trailing side; UpdateSelected
            // controls its visibility.
            _closeContainer = ViewBuilder.CreateView<LinearLayout>(context, 32.DpToPx());
            AddView(_closeContainer);
            _closeContainer.SetGravity(GravityFlags.Center);
            _closeContainer.Visibility = ViewStates.Gone;
            
            var closeImage = ViewBuilder.CreateView<ImageView>(context, 12.DpToPx(), 12.DpToPx());
            closeImage.SetImageDrawable(Images.IconClose.ToDrawable());
            closeImage.SetColorFilter(Colors.FilterButtonSelectedTextColor.ToColor());
            _closeContainer.AddView(closeImage);

            SetOnClickListener(this);
        }

        public string Text { set => _title.Text = value; }

        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                // Disabled chips are drawn at half opacity and stop accepting clicks; OnClick also
                // checks this flag.
                Alpha = value ? 1.0f : 0.5f;
                Clickable = value;
                Enabled = value;
                _isEnabled = value;
            }
        }
        
        public bool ShowCheck
        {
            get => _showCheck;
            set
            {
                _showCheck = value;
                UpdateSelected();
            }
        }
        
        public bool ShowDelete
        {
            get => _showDelete;
            set
            {
                _showDelete = value;
                UpdateSelected();
            }
        }
        
        private void UpdateSelected()
        {
            // Reads the properties rather than the fields, so the result depends only on the
            // current three flags, whatever order their setters ran in.
            _drawable.SetColor(IsSelected ? Colors.FilterButtonSelectedBackgroundColor.ToColor() : Colors.FilterButtonBackgroundColor.ToColor());
            _title.SetTextColor(IsSelected ? Colors.FilterButtonSelectedTextColor.ToColor() : Colors.Text.ToColor());

            _checkContainer.Visibility = ShowCheck && IsSelected ? ViewStates.Visible : ViewStates.Gone;
            _closeContainer.Visibility = ShowDelete && IsSelected ? ViewStates.Visible : ViewStates.Gone;

            // A visible 32dp icon container supplies the spacing on its side, so that side's
            // padding drops to 0; otherwise Dimensions.Padding is used. Example: ShowCheck true,
            // ShowDelete false and selected gives left 0 and right Dimensions.Padding; unselected
            // gives Dimensions.Padding on both sides.
            int paddingLeft = ShowCheck && IsSelected ? 0 : Dimensions.Padding;
            int paddingRight = ShowDelete && IsSelected ? 0 : Dimensions.Padding;
            
            SetPadding(paddingLeft, 0, paddingRight, 0);
        }
        
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                UpdateSelected();
            }
        }

        public ZaldeniaCommand Command 
        { 
            set
            {
                // A null command is ignored, keeping any earlier command and enabled state.
                if (value == null)
                {
                    return;
                }
                _command = value;
                // The enabled state is taken once here; later changes to the command's
                // CanExecuteResult are not observed by this class.
                IsEnabled = _command.CanExecuteResult;
            }
        }
        
        public void OnClick(View? v)
        {
            if (IsEnabled)
            {
                _command?.Execute();
            }
        }
    }
}

/*
 * An app-styled Android text field that shows its state through a stroked, rounded background and
 * reports its caret position by raising property-change notifications. Init builds one
 * GradientDrawable and registers the control as its own text watcher. Typed and ValidationError
 * both repaint that drawable's stroke, so whichever setter runs last decides the border. Before
 * each text change, unless InputSetByViewModel is set, the selection end is copied into
 * CursorPosition, which raises PropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI;
using Java.Lang;
using Color = Android.Graphics.Color;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class AppInput : EditText, ITextWatcher, INotifyPropertyChanged
    {
        /// <summary>
        /// The view shows this drawable as its Background, so the Typed and ValidationError setters
        /// change the displayed border by restroking this same object.
        /// </summary>
        private GradientDrawable _background;
        private string _typed;
        InputMethodManager _inputManager;
        int _cursorPosition;
        bool _inputSetByViewModel;

        public AppInput(Context context) : base(context)
        {
            _inputManager = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
            
            Init();
        }

        public int CursorPosition
        {
            get => _cursorPosition;
            set
            {
                // Returning early on an equal value skips the extra SetSelection call and the
                // duplicate PropertyChanged notification.
                if (_cursorPosition == value)
                {
                    return;
                }
                _cursorPosition = value;
                // Android's SetSelection expects an index within the current text length.
                SetSelection(value);
                OnPropertyChanged();
            }
        }
        
        void Init()
        {
            this.SetPadding(Dimensions.Padding, 0);
            this.SetTextColor(Colors.Text.ToColor());
            this.SetSize(Dimensions.TextSize);
            this.SetFont(Fonts.Regular);
            this.SetBackgroundColor(Color.Transparent);
            this.Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
            this.SetMinimumHeight(48.DpToPx());
            
            _background = new GradientDrawable();
            _background.SetStroke(Constants.InputStrokeSize.DpToPx(), Colors.SearchBorder.ToColor());
            _background.SetColor((int)Colors.White.ToColor());
            // With the 48 dp minimum height, a 24 dp radius gives fully rounded ends. Otherwise
            // the shared view corner radius is used.
            _background.SetCornerRadius(Constants.FullyRoundedButtons ? 24.DpToPx() : Constants.ViewCornerRadius.DpToPx());
            Background = _background;
            
            // Registering as its own watcher routes BeforeTextChanged into cursor tracking.
            AddTextChangedListener(this);
        }

        public bool InputSetByViewModel
        {
            get => _inputSetByViewModel;
            set => _inputSetByViewModel = value;
        }

        public bool AutoFocus
        {
            set
            {
                // A false value does nothing here, so it never removes focus or hides the
                // keyboard.
                if (value)
                {
                    Focus = value;
                    // Forcing the soft keyboard after requesting focus makes it appear without a
                    // tap.
                    _inputManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
                }
            }
        }
        
        public bool Focus
        {
            set
            {
                if (value)
                {
                    // Focus is requested only when the view lacks it, and cleared only when it has
                    // it, so repeating the same value does nothing.
                    if(!HasFocus)
                        RequestFocus();
                }
                else if(HasFocus)
                {
                    ClearFocus();
                }   
            }
        }

        private bool _validationError;

        public string Typed
        {
            get => _typed;
            set
            {
                _typed = value;
                
                // Null or whitespace-only text gives the thin default border, and any other text
                // gives the thicker primary border. Typing alone never updates _typed; only this
                // setter does.
                if (!string.IsNullOrWhiteSpace(_typed))
                {
                    _background.SetStroke(Constants.InputStrokeSizeActive.DpToPx(),
                        Colors.Primary.ToColor());
                }
                else
                {
                    _background.SetStroke(Constants.InputStrokeSize.DpToPx(),
                        Colors.SearchBorder.ToColor());
                }
            }
        }
        
        public bool ValidationError
        {
            get => _validationError;
            set
            {
                _validationError = value;
                if (value)
                {
                    _background.SetStroke(
                        Constants.InputStrokeSizeActive.DpToPx(),
                        Colors.Error.ToColor());
                }
                else
                {
                    // Clearing the error falls back to the same border rule that Typed uses.
                    if (!string.IsNullOrWhiteSpace(_typed))
                    {
                        _background.SetStroke(
                            Constants.InputStrokeSizeActive.DpToPx(),
                            Colors.Primary.ToColor());
                    }
                    else
                    {
                        _background.SetStroke(
                            Constants.InputStrokeSize.DpToPx(),
                            Colors.SearchBorder.ToColor());
                    }
                }
            }
        }

        public void AfterTextChanged(IEditable s)
        {
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
            // When the view model supplied the text, the caret is not pushed back, which avoids
            // echoing programmatic updates.
            if (InputSetByViewModel) return;
            // SelectionEnd is read before the edit is applied, so it holds the caret as it was
            // before the change. For example, typing at the end of "abc" records 3.
            CursorPosition = SelectionEnd;
        }
        

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the caller's name, so the call from CursorPosition reports
        /// "CursorPosition".
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

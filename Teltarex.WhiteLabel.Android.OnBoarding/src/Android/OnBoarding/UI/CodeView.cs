/*
 * Builds the whole PIN pad in code when it is constructed, then exposes it through settable
 * properties that a host binds. Most setters store a value and redraw only the part it affects.
 * Digits rebuilds the dot row, Current and CodeStatus recolour the dots, and KeyboardEnabled and
 * IsLoading re-evaluate which keys are enabled. BiometricType and BiometricCommand together decide
 * the fingerprint key's icon. Key presses go through OnKey to EnterCommand, BackSpaceCommand or
 * the biometric command, each checked with CanExecute first, and presses are dropped while
 * IsLoading is true.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.OnBoarding.UI.Keyboard;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Core.Commands;
using Zaldenia.Core;
using Zaldenia.Core.Services;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.OnBoarding.UI
{
    /// <summary>
    /// The PIN pad shared by the code screen and the code dialog: a close control, the description,
    /// one dot per digit (filled for the digits typed, coloured by the code status), a loader, the
    /// "code forgotten" button and a 4 x 3 keypad (1-9, fingerprint, 0, backspace). The keys run the
    /// bound commands; the view keeps no code of its own.
    /// </summary>
    public class CodeView : LinearLayout
    {
        /// <summary>
        /// The dot views in display order; UpdateDots indexes this list against _current, and
        /// CreateDots clears it together with _dotsView so the two stay in step.
        /// </summary>
        private readonly List<View> _dots = new List<View>();
        /// <summary>
        /// All twelve keypad keys in row order, built once in Init; UpdateKeys walks this list to
        /// enable or disable each key.
        /// </summary>
        private readonly List<Key> _keys = new List<Key>();
        private ImageView _close;
        private TextView _description;
        private LinearLayout _dotsView;
        private CircleProgressView _loader;
        private TextButton _reset;
        /// <summary>
        /// References into _keys, set by Init's loop, so UpdateKeys can exempt these two keys from
        /// KeyboardEnabled and UpdateFingerprint can reach the fingerprint key.
        /// </summary>
        private Key _fingerprint;
        private Key _backspace;

        /// <summary>
        /// _digits is the number of dots drawn and _current the number filled; for example, Digits
        /// 5 with Current 2 draws five dots with the first two filled.
        /// </summary>
        private int _digits;
        private int _current;
        private CodeStatus _codeStatus;
        /// <summary>
        /// Starts true, so digit presses pass OnKey's check before any binding sets
        /// KeyboardEnabled.
        /// </summary>
        private bool _keyboardEnabled = true;
        private bool _isLoading;
        private BiometricType _biometricType;
        private ZaldeniaCommand _biometricCommand;

        /// <summary>
        /// Init runs in the constructor, so every child view exists before any property setter can
        /// touch it.
        /// </summary>
        public CodeView(Context context) : base(context)
        {
            Init();
        }

        /// <summary>
        /// Called by the close control; the host decides what closing means.
        /// </summary>
        public Action Close { get; set; }

        public ZaldeniaCommand EnterCommand { get; set; }
        public ZaldeniaCommand BackSpaceCommand { get; set; }

        /// <summary>
        /// A null command hides the reset button with Gone, so it takes no room in the header; any
        /// command shows it. CommandSet is called after the assignment.
        /// </summary>
        public ZaldeniaCommand ResetCommand
        {
            get => _reset.Command;
            set
            {
                _reset.Command = value;
                _reset.CommandSet();
                _reset.Visibility = value == null ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        /// <summary>
        /// Setting either the command or BiometricType re-runs UpdateFingerprint, so the icon is
        /// correct whichever value arrives last.
        /// </summary>
        public ZaldeniaCommand BiometricCommand
        {
            get => _biometricCommand;
            set
            {
                _biometricCommand = value;
                UpdateFingerprint();
            }
        }

        public string Description
        {
            get => _description.Text;
            set => _description.Text = value;
        }

        public PincodeMode PincodeMode { get; set; }

        /// <summary>
        /// Nothing is stored but the close control's visibility, and the getter reads it back;
        /// false uses Invisible, as Init does.
        /// </summary>
        public bool CanGoBack
        {
            get => _close.Visibility == ViewStates.Visible;
            set => _close.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
        }

        public BiometricType BiometricType
        {
            get => _biometricType;
            set
            {
                _biometricType = value;
                UpdateFingerprint();
            }
        }

        /// <summary>
        /// Setting Digits rebuilds every dot. Current is not clamped: a Current above Digits fills
        /// all the dots, and zero or a negative value fills none.
        /// </summary>
        public int Digits
        {
            get => _digits;
            set
            {
                _digits = value;
                CreateDots();
            }
        }

        public int Current
        {
            get => _current;
            set
            {
                _current = value;
                UpdateDots();
            }
        }

        /// <summary>
        /// Error and Success change both the fill and the border of the dots; any other status uses
        /// Primary.
        /// </summary>
        public CodeStatus CodeStatus
        {
            get => _codeStatus;
            set
            {
                _codeStatus = value;
                UpdateDots();
            }
        }

        public bool KeyboardEnabled
        {
            get => _keyboardEnabled;
            set
            {
                _keyboardEnabled = value;
                UpdateKeys();
            }
        }

        /// <summary>
        /// The loader and the dots share the same centred slot in the status row, so one is shown
        /// while the other is hidden; UpdateKeys then disables every key while loading.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                _loader.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
                _dotsView.Visibility = value ? ViewStates.Invisible : ViewStates.Visible;
                UpdateKeys();
            }
        }

        private void Init()
        {
            Orientation = Orientation.Vertical;
            SetBackgroundColor(Colors.Background.ToColor());
            // Top padding equal to the status bar height keeps the close control and the rest of
            // the pad below the status bar.
            this.SetPaddingTop(ScreenUtils.GetStatusBarHeight());

            // Close control, top left; hidden until CanGoBack says the user may leave.
            var topBar = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            AddView(topBar);
            _close = ViewBuilder.CreateView<ImageView>(Context, BaseResources.Dimensions.NavigationBarIconSize, BaseResources.Dimensions.NavigationBarIconSize);
            _close.SetImageDrawable(Images.IconClose.ToDrawable());
            _close.SetMarginLeft(BaseResources.Dimensions.Padding);
            _close.Visibility = ViewStates.Invisible;
            _close.Click += (sender, e) => Close?.Invoke();
            topBar.AddView(_close);
            _close.AlignToParent(ViewProperties.XAlign.Left, ViewProperties.YAlign.Center);

            // Description and dots fill the space above the keypad.
            var header = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, 0);
            header.Orientation = Orientation.Vertical;
            header.SetGravity(GravityFlags.Center);
            header.SetPadding(BaseResources.Dimensions.DoublePadding, 0);
            AddView(header);
            header.SetWeight(1);

            _description = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _description.Gravity = GravityFlags.Center;
            _description.SetFont(BaseResources.Fonts.Title);
            _description.SetSize(BaseResources.Dimensions.TitleSize);
            _description.SetTextColor(Colors.Text.ToColor());
            header.AddView(_description);

            // The status row's height is DigitSize plus DoublePadding, so both the dots and the
            // DigitSize loader, each centred in it, fit in one slot.
            var status = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match, BaseResources.Dimensions.DigitSize + BaseResources.Dimensions.DoublePadding);
            header.AddView(status);

            _dotsView = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _dotsView.Orientation = Orientation.Horizontal;
            status.AddView(_dotsView);
            _dotsView.CenterInParent();

            _loader = ViewBuilder.CreateView<CircleProgressView>(Context, BaseResources.Dimensions.DigitSize);
            _loader.SetThickness(3);
            _loader.SetColor(Colors.Primary.ToColor());
            _loader.Visibility = ViewStates.Invisible;
            status.AddView(_loader);
            _loader.CenterInParent();

            // Stays Gone until ResetCommand receives a non-null command.
            _reset = ViewBuilder.CreateView<TextButton>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _reset.Visibility = ViewStates.Gone;
            header.AddView(_reset);

            // Keypad: four rows of three keys; 98 is the fingerprint key, 99 the backspace key and
            // a key without a number is an empty cell.
            var keypad = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            keypad.Orientation = Orientation.Vertical;
            keypad.SetPadding(BaseResources.Dimensions.Padding);
            AddView(keypad);

            int?[][] rows =
            {
                new int?[] { 1, 2, 3 },
                new int?[] { 4, 5, 6 },
                new int?[] { 7, 8, 9 },
                new int?[] { 98, 0, 99 },
            };
            // Each row becomes a horizontal layout, and every number in it becomes one Key.
            foreach (var row in rows)
            {
                var rowView = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
                rowView.Orientation = Orientation.Horizontal;
                keypad.AddView(rowView);
                foreach (var number in row)
                {
                    // The title is the number's text for every key, 98 and 99 included.
                    var key = new Key(Context, new KeyHelper { Int = number, Title = number?.ToString() });
                    rowView.AddView(key);
                    // Zero width with weight 1 splits each row into three equal columns.
                    key.LayoutParameters = new LinearLayout.LayoutParams(0, ViewBuilder.Wrap) { Weight = 1 };
                    // The lambda captures this iteration's number, since foreach variables are per
                    // iteration in current C#, so each key reports its own value.
                    key.Click += (sender, e) => OnKey(number);
                    _keys.Add(key);
                    if (number == 98)
                        _fingerprint = key;
                    if (number == 99)
                        _backspace = key;
                }
            }

            // Runs once after the keys exist, so the fingerprint key starts from the current type
            // and a null command, which leaves the icon off.
            UpdateFingerprint();
        }

        /// <summary>
        /// For example, pressing 5 while not loading and with the keyboard enabled calls
        /// EnterCommand.Execute(5) only if CanExecute(5) is true. Pressing 99 runs BackSpaceCommand
        /// even when the keyboard is disabled, because only the digit branch checks
        /// _keyboardEnabled.
        /// </summary>
        private void OnKey(int? number)
        {
            // Loading blocks every key, which matches UpdateKeys disabling them all.
            if (_isLoading || number == null)
                return;

            switch (number)
            {
                case 98:
                    // Only the command is checked here, not _biometricType.
                    if (_biometricCommand?.CanExecute(null) == true)
                        _biometricCommand.Execute(null);
                    break;
                case 99:
                    if (BackSpaceCommand?.CanExecute(null) == true)
                        BackSpaceCommand.Execute(null);
                    break;
                default:
                    if (_keyboardEnabled && EnterCommand?.CanExecute(number.Value) == true)
                        EnterCommand.Execute(number.Value);
                    break;
            }
        }

        /// <summary>
        /// Digits of zero or less leaves an empty dot row; UpdateDots then colours the new dots at
        /// once.
        /// </summary>
        private void CreateDots()
        {
            _dotsView.RemoveAllViews();
            _dots.Clear();
            for (int i = 0; i < _digits; i++)
            {
                var dot = ViewBuilder.CreateView<View>(Context, BaseResources.Dimensions.DigitDotSize, BaseResources.Dimensions.DigitDotSize);
                _dotsView.AddView(dot);
                // Each dot gets a quarter of DigitSize as its horizontal margin.
                dot.SetMargins(BaseResources.Dimensions.DigitSize / 4, 0);
                _dots.Add(dot);
            }
            UpdateDots();
        }

        /// <summary>
        /// In the Default status the border uses PinBorder while filled dots use Primary; Error and
        /// Success use their own colour for both. For example, Error with Current 3 of 5 gives
        /// three Error-filled dots and two white ones, all with an Error border.
        /// </summary>
        private void UpdateDots()
        {
            var color = _codeStatus switch
            {
                CodeStatus.Error => Colors.Error,
                CodeStatus.Success => Colors.Success,
                _ => Colors.Primary,
            };
            for (int i = 0; i < _dots.Count; i++)
            {
                // A new drawable is made for each dot on every call, so no two dots share one.
                var drawable = new GradientDrawable();
                drawable.SetShape(ShapeType.Oval);
                drawable.SetStroke(BaseResources.Dimensions.DigitStrokeSize, (_codeStatus == CodeStatus.Default ? Colors.PinBorder : color).ToColor());
                // Typed digits are filled; the rest stay open circles.
                drawable.SetColor(i < _current ? color.ToColor() : Colors.White.ToColor());
                _dots[i].Background = drawable;
            }
        }

        /// <summary>
        /// For example, with KeyboardEnabled false and not loading, the ten digit keys are disabled
        /// while the fingerprint and backspace keys stay enabled; with IsLoading true, all twelve
        /// are disabled.
        /// </summary>
        private void UpdateKeys()
        {
            foreach (var key in _keys)
                // Backspace and fingerprint stay usable when no more digits can be typed.
                key.KeyEnabled = !_isLoading && (_keyboardEnabled || key == _fingerprint || key == _backspace);
        }

        /// <summary>
        /// The icon shows only when the type is not None and a command is set; the null-conditional
        /// covers a call before the key exists.
        /// </summary>
        private void UpdateFingerprint()
        {
            _fingerprint?.SetFingerprint(_biometricType != BiometricType.None && _biometricCommand != null);
        }
    }
}

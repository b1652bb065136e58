/*
 * Builds a search bar: a bordered text field with an overlaid clear icon, next to a 48dp search
 * button. It works in one of two modes. Once ClickCommand is assigned, the field can no longer
 * take focus, and a tap on the holder or the field runs ClickCommand. While ClickCommand is null,
 * every text change runs SearchCommand instead. The border style and clear-icon visibility do not
 * follow typing on their own; callers switch them through the write-only Typed property. IsEnabled
 * only changes opacity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Android.Util;
using static Teltarex.WhiteLabel.Core.UI.Images;
using Android.Graphics;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.Elements
{
    public class AppSearch : LinearLayout
    {
        private Context _context;
        private LinearLayout _holder;
        private RelativeLayout _textHolder;
        private EditText _text;
        private ImageView _clear;
        private ZaldeniaCommand _clickCommand;

        /// <summary>
        /// This reports enabled only at full opacity. Setting it false dims the bar to half opacity
        /// but leaves every click and text handler active.
        /// </summary>
        public bool IsEnabled
        {
            get => Alpha >= 1;
            set => Alpha = value ? 1 : 0.5F;
        }

        public ZaldeniaCommand ClickCommand
        {
            get => _clickCommand;
            // Each handler is removed before it is added, so assigning the command several times
            // still leaves exactly one subscription. Assigning null also switches the bar to click
            // mode, but the taps then do nothing because OnHolderClick uses ?. on the command.
            set
            {
                _clickCommand = value;
                _holder.Clickable = true;
                    _holder.Click -= OnHolderClick;
                _holder.Click += OnHolderClick;
                _text.Focusable = false;
                    _text.Click -= OnHolderClick;
                _text.Click += OnHolderClick;
            }
        }

        /// <summary>
        /// This command runs on text changes only while ClickCommand is null.
        /// </summary>
        public ZaldeniaCommand SearchCommand { get; set; }

        public AppSearch(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            _context = context;
            
            LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);
            SetMinimumHeight(48.DpToPx());
            this.SetPadding(Dimensions.Padding, 0);

            _holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Match);
            _holder.Orientation = Orientation.Horizontal;

            var holderBg = new GradientDrawable();
            holderBg.SetStroke(Constants.InputStrokeSize.DpToPx(), Colors.SearchBorder.ToColor());
            // When FullyRoundedButtons is set, a 24dp radius is half the 48dp minimum height,
            // which gives the field fully round ends.
            holderBg.SetCornerRadius(Constants.FullyRoundedButtons ? 24.DpToPx() : Constants.ViewCornerRadius);

            _textHolder = ViewBuilder.CreateView<RelativeLayout>(_context, 0, ViewBuilder.Match);
            _textHolder.Background = holderBg;
            _textHolder.SetMarginRight(8.DpToPx());

            _text = ViewBuilder.CreateView<EditText>(_context, ViewBuilder.Match, ViewBuilder.Match);
            _text.SetPadding(Dimensions.Padding, 0);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetHintTextColor(Colors.Gray.ToColor());
            _text.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _text.SetSize(Dimensions.TextSize);
            // Removing the EditText's default background drops its underline, so the holder's
            // stroke is the only border.
            _text.Background = null;
            _text.SetSingleLine(true);

            _textHolder.AddView(_text);

            _clear = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize, Dimensions.ButtonIconSize);
            _clear.SetImageDrawable(IconClose.ToDrawable());
            _clear.SetColorFilter(Colors.Primary.ToColor());
             _clear.SetMarginRight(Dimensions.Padding);
            // The clear icon stays hidden until Typed receives a non-blank value.
            _clear.Visibility = ViewStates.Gone;
            _clear.Click -= OnClearClick;
            _clear.Click += OnClearClick;
            
            _textHolder.AddView(_clear);
            // The icon is aligned right and centered inside the RelativeLayout. Because the text
            // view matches the parent's width, the icon sits over the right end of the text area.
            _clear.AlignToParent(XAlign.Right, YAlign.Center);
            
            _text.TextChanged -= OnTextChanged;
            _text.TextChanged += OnTextChanged;
   
            var searchButton = ViewBuilder.CreateView<LinearLayout>(_context, 48.DpToPx(), 48.DpToPx());
            searchButton.SetGravity(GravityFlags.Center);
            var searchButtonBg = new GradientDrawable();
            // With fully rounded buttons the 48dp square becomes a circle. Otherwise it is a
            // rectangle with the configured corner radius.
            searchButtonBg.SetShape(Constants.FullyRoundedButtons ? ShapeType.Oval : ShapeType.Rectangle);
            if (!Constants.FullyRoundedButtons)
            {
                searchButtonBg.SetCornerRadius(Constants.ViewCornerRadius.DpToPx());
            }

            searchButtonBg.SetColor(Colors.Secondary.ToColor());
            searchButton.Background = searchButtonBg;

            var searchIcon = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize, Dimensions.ButtonIconSize);
            // If IconSearch is null, ToDrawable is skipped and the icon view gets no image.
            searchIcon.SetImageDrawable(IconSearch?.ToDrawable());
            searchButton.AddView(searchIcon);

            _holder.AddView(_textHolder);
            _textHolder.SetWeight(1);
            _holder.AddView(searchButton);
            AddView(_holder);
        }
        
        private void OnClearClick(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, so in search mode SearchCommand runs again
            // after a clear.
            _text.Text = "";
        }
        
        public void Focus()
        {
            _text.RequestFocus();
        }
        
        /// <summary>
        /// The null check keeps the two modes apart: once a ClickCommand exists, typing never
        /// triggers a search.
        /// </summary>
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (ClickCommand == null)
                SearchCommand?.Execute(e?.Text?.ToString());
        }
        
        private void OnHolderClick(object sender, EventArgs e)
        {
            ClickCommand?.Execute();
        }

        public string Text
        {
            get { return _text.Text; }
            set
            {
                _text.Text = value;
            }
        }

        public string Hint
        {
            get { return _text.Hint; }
            set
            {
                _text.Hint = value;
            }
        }

        /// <summary>
        /// This is write-only. Callers pass the current text, or any value they choose, and a
        /// non-blank value switches to the thicker primary-colored active stroke and shows the
        /// clear icon. A blank or whitespace-only value restores the default stroke and hides the
        /// icon.
        /// </summary>
        public string Typed
        {
            set
            {
                // This reuses the GradientDrawable created in Init and changes its stroke in
                // place. The cast assumes the background has not been replaced with another
                // drawable type.
                var textHolderBg = _textHolder.Background as GradientDrawable;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    textHolderBg.SetStroke(Constants.InputStrokeSizeActive.DpToPx(), Colors.Primary.ToColor());
                    _clear.Visibility = ViewStates.Visible;
                }
                else
                {
                    textHolderBg.SetStroke(Constants.InputStrokeSize.DpToPx(), Colors.SearchBorder.ToColor());
                    _clear.Visibility = ViewStates.Gone;
                }
                _textHolder.Background = textHolderBg;
            }
        }
    }
}

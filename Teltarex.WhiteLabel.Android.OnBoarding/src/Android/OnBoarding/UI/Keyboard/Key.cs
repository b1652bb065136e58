/*
 * Defines one key of the on-screen keypad used for code entry, and the data object each key is
 * built from. Key reads the helper's Int once in Init to choose what the key shows: a white
 * rounded card with the number, a fingerprint icon for 98, a backspace icon for 99, or no
 * background and an empty label for null. Later changes come only through KeyEnabled, which dims
 * and disables the key, and SetFingerprint, which shows or hides the fingerprint icon.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.UI;
using Zaldenia.Android.Widget.Keyboard.Helpers;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.OnBoarding.UI.Keyboard
{
    public class Key : LinearLayout
    {
        private global::Android.Content.Context _context;

        private KeyHelper _helper;
        private ImageView _icon;
        private bool _enabled = true;

        /// <summary>
        /// The helper is stored before Init runs, because Init reads it. Passing a null helper
        /// makes Init throw at its first access to _helper.Int.
        /// </summary>
        public Key(Context context, KeyHelper helper) : base(context)
        {
            _helper = helper;
            Init(context);
        }



        /// <summary>
        /// Setting this property sets the field and applies the visual state at once. Reading it
        /// returns the stored value.
        /// </summary>
        public bool KeyEnabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
                SetEnabled();
            }
        }

        private void SetEnabled()
        {
            if (_enabled)
            {
                Alpha = 1;
                Clickable = true;
                Enabled = true;
            }
            else
            {
                // A disabled key stays visible at 20% opacity and stops taking clicks.
                Alpha = 0.2f;
                Clickable = false;
                Enabled = false;
            }
        }

        private void Init(Context context)
        {
            _context = context;

            LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            // With 2dp of padding and clipping turned off, the inner card's 2dp elevation shadow
            // can be drawn inside the key's own bounds.
            this.SetPadding(2.DpToPx());
            SetClipToPadding(false);
            SetClipChildren(false);
            var inner = ViewBuilder.CreateView<RelativeLayout>(_context, ViewBuilder.Match, BaseResources.Dimensions.KeyHeight);

            var drawable = new GradientDrawable();
            drawable.SetColor((int)Color.White);
            drawable.SetCornerRadius(4.DpToPx());

            // A key whose Int is null gets no background, so it appears as an empty gap in the
            // keypad grid.
            inner.Background = _helper.Int == null ? null : drawable;
            inner.Elevation = 2.DpToPx();
            var title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Match);
            title.Gravity = GravityFlags.Center;
            title.SetFont(BaseResources.Fonts.Title);
            title.SetSize(BaseResources.Dimensions.KeyTitleSize);
            title.SetTextColor(Colors.Gray.ToColor());
            inner.AddView(title);
            // For a null Int, the nullable ToString gives an empty label. For example, Int 5 shows
            // "5".
            title.Text = _helper?.Int.ToString();


            _icon = ViewBuilder.CreateView<ImageView>(_context, 32.DpToPx(), 32.DpToPx());
            inner.AddView(_icon);

            _icon.CenterInParent();
            // The icon starts hidden and is shown only for the special values handled below.
            _icon.Gone();

            if (_helper.Int != null)
            {
                switch (_helper.Int)
                {
                    // Value 98 hides the number label and shows the fingerprint icon. Value 99
                    // does the same with the backspace icon. Any other number keeps its text
                    // label.
                    case 98:
                        _icon.SetImageDrawable(BaseResources.Drawables.IconFingerprint);
                        title.Gone();
                        _icon.Show();
                        break;
                    case 99:
                        _icon.SetImageDrawable(BaseResources.Drawables.IconBackspace);
                        title.Gone();
                        _icon.Show();
                        break;
                }
            }

            AddView(inner);
            // This applies the default enabled state (true) once the views exist.
            SetEnabled();
        }


        public void SetFingerprint(bool has)
        {
            // This has an effect only on the key built with 98. On every other key the call is
            // ignored.
            if (_helper.Int == 98)
                _icon.Visibility = has ? ViewStates.Visible : ViewStates.Gone;
        }


    }

    /// <summary>
    /// Holds the data a Key is built from. Key reads only Int.
    /// </summary>
    public class KeyHelper : IKey
    {

        public int? Int { get; set; }

        public string Title { get; set; }

    }

}

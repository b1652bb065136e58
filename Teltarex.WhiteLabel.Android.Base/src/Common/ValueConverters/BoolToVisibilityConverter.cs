/*
 * Maps a bound bool to an Android view state, with an optional inversion chosen once at
 * construction.
 */
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;

namespace Teltarex.WhiteLabel.Android.Base.Common.ValueConverters
{
    public class BoolToVisibilityConverter : MvxValueConverter<bool, ViewStates>
    {
        /// <summary>
        /// Fixed for the converter's lifetime, so a view that needs the opposite mapping needs its
        /// own instance.
        /// </summary>
        private bool _invert;

        public BoolToVisibilityConverter(bool invert = false)
        {
            _invert = invert;
        }

        protected override ViewStates Convert(bool                 value,
                                              System.Type          targetType,
                                              object               parameter,
                                              CultureInfo          culture)
        {
            // Without inversion, true gives Visible and false gives Gone; with inversion, true
            // gives Gone and false gives Visible.
            if (_invert)
            {
                return value ? ViewStates.Gone : ViewStates.Visible;
            }
            else
            {
                return !value ? ViewStates.Gone : ViewStates.Visible;
            }
        }
    }
}

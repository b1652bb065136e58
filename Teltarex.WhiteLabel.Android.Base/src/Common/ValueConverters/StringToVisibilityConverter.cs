/*
 * Binding converter that hides a view (Gone) when its bound string is null, empty or only
 * whitespace, and shows it otherwise.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.Views;

namespace Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;

public class StringToVisibilityConverter : MvxValueConverter<string, ViewStates>
{
    protected override ViewStates Convert(string value, Type targetType, object parameter, CultureInfo culture) =>
        string.IsNullOrWhiteSpace(value) ? ViewStates.Gone : ViewStates.Visible;
}

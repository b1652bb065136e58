/*
 * Shows a view only when a ZaldeniaCommand is bound to it; a null command makes the view Gone, so
 * it keeps no space.
 */
using System;
using System.Globalization;
using Android.Views;
using Zaldenia.Core.Commands;
using MvvmCross.Converters;

namespace Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;

public class ZaldeniaCommandToVisibilityConverter : MvxValueConverter<ZaldeniaCommand, ViewStates>
{
    protected override ViewStates Convert(ZaldeniaCommand value, Type targetType, object parameter, CultureInfo culture) => value == null ? ViewStates.Gone : ViewStates.Visible;
}

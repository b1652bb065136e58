/*
 * Turns whether a bound ZaldeniaCommand is present into a bool. The result is true when the
 * command is non-null, or, when the converter is constructed with inverted set, true only when the
 * command is null.
 */
using System;
using System.Globalization;
using Android.Views;
using Zaldenia.Core.Commands;
using MvvmCross.Converters;

namespace Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;

public class ZaldeniaCommandToBoolConverter : MvxValueConverter<ZaldeniaCommand, bool>
{
    private readonly bool _inverted;

    public ZaldeniaCommandToBoolConverter(bool inverted = false)
    {
        _inverted = inverted;
    }

    protected override bool Convert(ZaldeniaCommand value, Type targetType, object parameter, CultureInfo culture) =>
        !_inverted ? value != null : value == null;
}

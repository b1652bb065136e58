/*
 * Converts a bound ZaldeniaImage to an Android Drawable through ToDrawable. The ! operator only
 * silences the nullable warning and adds no runtime check.
 */
using MvvmCross.Converters;
using Android.Graphics.Drawables;
using System;
using System.Globalization;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;

public class ZaldeniaImageToDrawableConverter : MvxValueConverter<ZaldeniaImage, Drawable>
{
    protected override Drawable Convert(ZaldeniaImage value, Type targetType, object parameter, CultureInfo culture) => value.ToDrawable()!;
}

/*
 * Maps string settings read through UIExtensions.GetValue onto typed layout choices for the
 * onboarding header and the splash logo. Each method has a fallback for when the value is missing
 * or unrecognised.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using AndroidX.CardView.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Views;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;

namespace Teltarex.WhiteLabel.Android.Base.Common;

public static class ResourceUtil
{
    /// <summary>
    /// A missing or unknown value falls back to Full here, whereas HeaderAltSize falls back to
    /// Icon.
    /// </summary>
    public static AppImageHeader.Size HeaderSize(this Context context) => 
        UIExtensions.GetValue("onboarding_header_size", context) switch
        {
            "full" => AppImageHeader.Size.Full,
            "icon" => AppImageHeader.Size.Icon,
            _ => AppImageHeader.Size.Full
        };
    
    public static AppImageHeader.Size HeaderAltSize(this Context context) => 
        UIExtensions.GetValue("onboarding_header_alt_size", context) switch
        {
            "full" => AppImageHeader.Size.Full,
            "icon" => AppImageHeader.Size.Icon,
            _ => AppImageHeader.Size.Icon
        };
    
    /// <summary>
    /// Unlike the two header methods this is not an extension method; anything other than "top" or
    /// "bottom" centres the logo.
    /// </summary>
    public static YAlign YPos(Context context) => 
        UIExtensions.GetValue("splash_logo_y", context) switch
        {
            "top" => YAlign.Top,
            "bottom" => YAlign.Bottom,
            _ => YAlign.Center
        };
    
    /// <summary>
    /// The comparison is case-sensitive, so "White" yields null, as does any other value.
    /// </summary>
    public static Zaldenia.Core.UI.ZaldeniaColor? LogoColor(Context context) => 
        UIExtensions.GetValue("splash_logo_color", context) == "white" ? Colors.White : null;
}

/*
 * Builds and holds the app's shared Drawable objects: named drawables loaded with ToDrawable, and
 * shapes made in code from Core colours and constants. Static fields are initialized once, in
 * textual order, so every user of such a field gets the same instance. HeaderBackground and
 * AlertBackground are properties, so each read builds a fresh drawable. CreateTileBackground reads
 * Dimensions.NotificationRadius, so first use of this class also initializes Dimensions.
 */
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Zaldenia.Core.UI;
using AndroidX.AppCompat.Content.Res;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;
using Fonts = Zaldenia.Android.UI.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.Common.Resources;

using Constants = Teltarex.WhiteLabel.Core.UI.Constants;

public static class Drawables
{
    public static GradientDrawable FilterButtonBackground = GetFilterButtonDrawable();
    public static GradientDrawable FilterButtonBackgroundSelected = GetFilterButtonDrawableSelected();

    public static Drawable Logo = "Logo".ToDrawable()!;
    public static Drawable IconBackspace = "IconBackspace".ToDrawable()!;
    public static Drawable VerticalOverlay = "VerticalOverlay".ToDrawable()!;
    public static Drawable HeaderBackground => GetHeaderBackground();
    public static Drawable GetDrawable(int resourceId) => AppCompatResources.GetDrawable(Application.Context, resourceId)!;
    
    /// <summary>
    /// Stacks two layers: a plain colour shape pinned to the top (transparent when topC is null)
    /// and the HeaderBottom drawable pinned to the bottom. Layer indexes 0 and 1 follow the order
    /// of the array.
    /// </summary>
    public static LayerDrawable GetHeaderBackground(Color? topC = null)
    {
        var top = new GradientDrawable();
        top.SetColor(topC ?? Color.Transparent);

        var bottom = "HeaderBottom".ToDrawable()!;

        var layerDrawable = new LayerDrawable(new Drawable[] { top, bottom });
        layerDrawable.SetLayerGravity(0, GravityFlags.Top);
        layerDrawable.SetLayerGravity(1, GravityFlags.Bottom);
        
        return layerDrawable;
    }

    public static Drawable IconFingerprint = "IconFingerprint".ToDrawable()!;
    public static Drawable CheckBoxActive = "CheckBoxActive".ToDrawable()!;
    public static Drawable CheckBox = "CheckBox".ToDrawable()!;
    public static GradientDrawable TileBackground = CreateTileBackground();
    /// <summary>
    /// This is a second CreateTileBackground call, so it is a separate instance from TileBackground
    /// with the same look.
    /// </summary>
    public static GradientDrawable NotificationBackground = CreateTileBackground();
    public static GradientDrawable AlertBackground => CreateAlertBackground();

    /// <summary>
    /// Width goes straight to SetStroke without DpToPx, so the default of 3 is in pixels. A null
    /// stroke becomes black and a null fill becomes transparent.
    /// </summary>
    public static GradientDrawable Oval(Color? stroke, int width = 3, Color? fill = null)
    {
        var gradientDrawable = new GradientDrawable();
        gradientDrawable.SetShape(ShapeType.Oval);
        gradientDrawable.SetStroke(width, stroke ?? Colors.Black.ToColor());
        gradientDrawable.SetColor(fill ?? Color.Transparent);

        return gradientDrawable;
    }
    
    /// <summary>
    /// The unselected filter button has a white fill with a PrimaryDark outline of width
    /// 1.DpToPx(). The selected variant below uses Secondary for both fill and outline. Both have a
    /// corner radius of 25.DpToPx().
    /// </summary>
    private static GradientDrawable GetFilterButtonDrawable()
    {
        var drawable = new GradientDrawable();
        drawable.SetCornerRadius(25.DpToPx());
        drawable.SetStroke(1.DpToPx(), Colors.PrimaryDark.ToColor());
        drawable.SetColor(Colors.White.ToColor());
        return drawable;
    }
    
    private static GradientDrawable GetFilterButtonDrawableSelected()
    {
        var drawable = new GradientDrawable();
        drawable.SetCornerRadius(25.DpToPx());
        drawable.SetStroke(1.DpToPx(), Colors.Secondary.ToColor());
        drawable.SetColor(Colors.Secondary.ToColor());
        return drawable;
    }
    
    private static GradientDrawable CreateTileBackground()
    {
        var shape = new GradientDrawable();
        var radius = Dimensions.NotificationRadius;
        shape.SetCornerRadius(radius);
        shape.SetColor(Color.White);
        shape.Mutate();
        
        return shape;
    }

    private static GradientDrawable CreateAlertBackground()
    {
        var shape = new GradientDrawable();
        var topLeftRadius = Constants.DialogCornerRadius.DpToPx();
        var topRightRadius = Constants.DialogCornerRadius.DpToPx();
        // SetCornerRadii takes x/y pairs for top-left, top-right, bottom-right and bottom-left in
        // that order. Only the two top corners are rounded, and the bottom edge stays square.
        var radius = new []
        {
            (float)topLeftRadius, (float)topLeftRadius,
            (float)topRightRadius, (float)topRightRadius,
            0f, 0f,
            0f, 0f,
        };
        shape.SetCornerRadii(radius);
        shape.SetColor(Color.White);

        return shape;
    }
}

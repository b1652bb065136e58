/*
 * Collects pixel sizes, text sizes and timing numbers for the Android views in one static class.
 * Every field is set by a static initializer, so each is computed once, when the type is first
 * touched, and the values based on screen width keep the width seen at that moment. Most sizes
 * pass through DpToPx, but the chart strokes, text sizes and timing numbers are stored as given.
 */
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.Common.Resources;

using Constants = Teltarex.WhiteLabel.Core.UI.Constants;

public static partial class Dimensions
{
    public static int Padding = Constants.Padding.DpToPx();
    public static int DoublePadding = Constants.DoublePadding.DpToPx();
    /// <summary>
    /// Integer division: a screen 1080 pixels wide gives 540, and a width of 1081 also gives 540.
    /// </summary>
    public static int ChartSize = ScreenUtils.GetScreenWidth() / 2;
    /// <summary>
    /// The cast truncates the product, so a width of 1081 gives 270.25 and then 270.
    /// </summary>
    public static int ChartSizeSmall = (int) (ScreenUtils.GetScreenWidth() * 0.25f);
    /// <summary>
    /// Unlike most fields, these two skip DpToPx and are used exactly as written.
    /// </summary>
    public static int ChartSmallStroke = 55;
    public static int ChartStroke = 110;
    public static int NoticeIndicatorSize = 6.DpToPx();
    public static int NoticePadding = 4.DpToPx();
    public static int ImageHeaderHeight = 270.DpToPx();
    public static int ImageHeaderLogoHeight = 150.DpToPx();
    public static int ImageHeaderLogoSize = 50.DpToPx();
    public static int ImageHeaderIconSize = ScreenUtils.GetScreenWidth() / 2;
    public static int ButtonHeight = 40.DpToPx();
    public static int ButtonMinimumWidth = 100.DpToPx();
    public static int FooterButtonHeight = 70.DpToPx();
    public static int ButtonStrokeSize = Constants.ButtonStrokeSize.DpToPx();
    public static int ButtonIconSize = 16.DpToPx();
    public static int ButtonLoaderSize = 28.DpToPx();
    public static int CheckBoxSize = 24.DpToPx();
    public static int NotificationRadius = Constants.ViewCornerRadius.DpToPx();
    public static int MenuItemHeight = 48.DpToPx();
    public static int NotificationItemHeight = 130.DpToPx();
    public static int DividerHeight = Constants.DividerSize.DpToPx();
    public static int ListHeaderHeight = 64.DpToPx();
    public static int NavigationBarHeight = 48.DpToPx();
    public static int NavigationBarIconSize = 32.DpToPx();
    public static int NavigationBarCameraIconSize = 16.DpToPx();
    public static int MainTabBarHeight = 60.DpToPx();
    public static int DigitStrokeSize = Constants.ViewStrokeSize.DpToPx();
    public static int DigitDotSize = 14.DpToPx();
    public static int DigitSize = 50.DpToPx();
    public static int KeyHeight = 50.DpToPx();
    /// <summary>
    /// From here down, the text sizes copy Core's font constants as they are, with no DpToPx
    /// conversion.
    /// </summary>
    public static int OverviewTitleSize = Constants.FontH1;
    public static int OverviewTileTextSize = Constants.FontH2;
    public static int OverviewTileIconSize = 70.DpToPx();
    public static int FontH3 = Constants.FontH3;
    public static int ChatMessageTitleSize = Constants.FontH2;
    public static int KeyTitleSize = Constants.FontH2;
    public static int TitleSize = Constants.FontH2;
    public static int TextSize = Constants.ParagraphL;
    public static int ValueSize = Constants.ParagraphL;
    public static int NotificationTitleSize = Constants.ParagraphL;
    public static int ButtonTitleSize = Constants.ParagraphL;
    public static int ChatMessageSize = Constants.ParagraphL;
    public static int LabelSize = Constants.ParagraphM;
    public static int TabTitleSize = Constants.ParagraphS;
    /// <summary>
    /// These are plain numbers with no conversion; their unit depends on the code that reads them.
    /// </summary>
    public static int DialogSpeed = 200;
    public static int CodeDialogTimeOut = 500;
}

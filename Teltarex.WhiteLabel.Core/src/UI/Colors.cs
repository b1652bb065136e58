/*
 * Exposes named theme colors read from the color map of an AppEnvironmentController that is
 * resolved from the MvvmCross IoC container. Each public property calls GetColor with a fixed key
 * on its first read, stores the result in its private backing field and returns that stored value
 * on every later read. GetColor looks the key up in the controller's Colors map and turns the hex
 * string into a ZaldeniaColor, falling back to the string "#000000" when the key is absent. Values
 * are cached for the life of the process, so the controller needs its final color map before any
 * property is first read; later changes to the map are not seen by properties already read.
 */
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.UI;
using MvvmCross;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.UI
{
    /// <summary>
    /// DO NOT CHANGE
    /// </summary>
    public static class Colors
    {
        /// <summary>
        /// Shared by every color property and by direct GetColor calls through the accessor below;
        /// it stays null until the first lookup.
        /// </summary>
        private static AppEnvironmentController appEnvironmentController;

        /// <summary>
        /// Resolution happens at most once: a controller registered in the container after the
        /// first color lookup, or swapped in later, is never seen by this class.
        /// </summary>
        private static AppEnvironmentController AppEnvironmentController => appEnvironmentController ?? (appEnvironmentController = Mvx.IoCProvider.Resolve<AppEnvironmentController>());

        /// <summary>
        /// Every color follows the same two-member shape, a private cache field and a public
        /// property that fills it; adding a color means adding both plus a matching key in the
        /// configured color map, or it reads as "#000000".
        /// </summary>
        private static ZaldeniaColor black;
        /// <summary>
        /// Trace: on the first read black is null, so GetColor("Black") runs and its result is
        /// stored; a second read returns that stored object without touching the map. A null result
        /// would not stay cached, so the lookup would repeat on the next read.
        /// </summary>
        public static ZaldeniaColor Black => black ?? (black = GetColor("Black"));

        private static ZaldeniaColor white;
        public static ZaldeniaColor White => white ?? (white = GetColor("White"));

        private static ZaldeniaColor gray;
        public static ZaldeniaColor Gray => gray ?? (gray = GetColor("Gray"));

        private static ZaldeniaColor background;
        public static ZaldeniaColor Background => background ?? (background = GetColor("Background"));

        private static ZaldeniaColor primary;
        public static ZaldeniaColor Primary => primary ?? (primary = GetColor("Primary"));

        private static ZaldeniaColor primaryLight;
        /// <summary>
        /// The Light and Dark variants are separate keys and are not derived from Primary, so each
        /// needs its own configuration entry.
        /// </summary>
        public static ZaldeniaColor PrimaryLight => primaryLight ?? (primaryLight = GetColor("PrimaryLight"));

        private static ZaldeniaColor primaryDark;
        public static ZaldeniaColor PrimaryDark => primaryDark ?? (primaryDark = GetColor("PrimaryDark"));

        private static ZaldeniaColor secondary;
        public static ZaldeniaColor Secondary => secondary ?? (secondary = GetColor("Secondary"));

        private static ZaldeniaColor secondaryLight;
        public static ZaldeniaColor SecondaryLight => secondaryLight ?? (secondaryLight = GetColor("SecondaryLight"));

        private static ZaldeniaColor secondaryDark;
        public static ZaldeniaColor SecondaryDark => secondaryDark ?? (secondaryDark = GetColor("SecondaryDark"));

        private static ZaldeniaColor success;
        /// <summary>
        /// Success, Warning and Error are looked up independently of the Notice and SecondaryNotice
        /// colors further down, even where the names overlap.
        /// </summary>
        public static ZaldeniaColor Success => success ?? (success = GetColor("Success"));

        private static ZaldeniaColor warning;
        public static ZaldeniaColor Warning => warning ?? (warning = GetColor("Warning"));

        private static ZaldeniaColor error;
        public static ZaldeniaColor Error => error ?? (error = GetColor("Error"));

        private static ZaldeniaColor navigationBarTint;
        public static ZaldeniaColor NavigationBarTint => navigationBarTint ?? (navigationBarTint = GetColor("NavigationBarTint"));

        private static ZaldeniaColor divider;
        public static ZaldeniaColor Divider => divider ?? (divider = GetColor("Divider"));

        private static ZaldeniaColor pinBorder;
        public static ZaldeniaColor PinBorder => pinBorder ?? (pinBorder = GetColor("PinBorder"));

        private static ZaldeniaColor searchBorder;
        public static ZaldeniaColor SearchBorder => searchBorder ?? (searchBorder = GetColor("SearchBorder"));

        private static ZaldeniaColor collapseArrowBackground;
        public static ZaldeniaColor CollapseArrowBackground => collapseArrowBackground ?? (collapseArrowBackground = GetColor("CollapseArrowBackground"));

        private static ZaldeniaColor collapsedArrowBackground;
        /// <summary>
        /// CollapseArrowBackground and CollapsedArrowBackground differ by one letter and read
        /// different keys, so the configuration must supply both.
        /// </summary>
        public static ZaldeniaColor CollapsedArrowBackground => collapsedArrowBackground ?? (collapsedArrowBackground = GetColor("CollapsedArrowBackground"));

        private static ZaldeniaColor filterButtonBorderColor;
        /// <summary>
        /// The four FilterButton keys keep the Color suffix in the key text, unlike most other
        /// keys, so the configuration entries must carry it too.
        /// </summary>
        public static ZaldeniaColor FilterButtonBorderColor => filterButtonBorderColor ?? (filterButtonBorderColor = GetColor("FilterButtonBorderColor"));

        private static ZaldeniaColor filterButtonBackgroundColor;
        public static ZaldeniaColor FilterButtonBackgroundColor => filterButtonBackgroundColor ?? (filterButtonBackgroundColor = GetColor("FilterButtonBackgroundColor"));

        private static ZaldeniaColor filterButtonSelectedBackgroundColor;
        public static ZaldeniaColor FilterButtonSelectedBackgroundColor => filterButtonSelectedBackgroundColor ?? (filterButtonSelectedBackgroundColor = GetColor("FilterButtonSelectedBackgroundColor"));

        private static ZaldeniaColor filterButtonSelectedTextColor;
        public static ZaldeniaColor FilterButtonSelectedTextColor => filterButtonSelectedTextColor ?? (filterButtonSelectedTextColor = GetColor("FilterButtonSelectedTextColor"));

        private static ZaldeniaColor mainTabBarText;
        public static ZaldeniaColor MainTabBarText => mainTabBarText ?? (mainTabBarText = GetColor("MainTabBarText"));

        private static ZaldeniaColor tabBarText;
        public static ZaldeniaColor TabBarText => tabBarText ?? (tabBarText = GetColor("TabBarText"));

        private static ZaldeniaColor tabBarTextSelected;
        public static ZaldeniaColor TabBarTextSelected => tabBarTextSelected ?? (tabBarTextSelected = GetColor("TabBarTextSelected"));

        private static ZaldeniaColor primaryButton;
        public static ZaldeniaColor PrimaryButton => primaryButton ?? (primaryButton = GetColor("PrimaryButton"));

        private static ZaldeniaColor primaryButtonText;
        public static ZaldeniaColor PrimaryButtonText => primaryButtonText ?? (primaryButtonText = GetColor("PrimaryButtonText"));

        private static ZaldeniaColor secondaryButton;
        public static ZaldeniaColor SecondaryButton => secondaryButton ?? (secondaryButton = GetColor("SecondaryButton"));

        private static ZaldeniaColor secondaryButtonText;
        public static ZaldeniaColor SecondaryButtonText => secondaryButtonText ?? (secondaryButtonText = GetColor("SecondaryButtonText"));

        private static ZaldeniaColor secondaryInvertedButtonText;
        public static ZaldeniaColor SecondaryInvertedButtonText => secondaryInvertedButtonText ?? (secondaryInvertedButtonText = GetColor("SecondaryInvertedButtonText"));

        private static ZaldeniaColor underlinedButton;
        public static ZaldeniaColor UnderlinedButton => underlinedButton ?? (underlinedButton = GetColor("UnderlinedButton"));

        private static ZaldeniaColor text;
        public static ZaldeniaColor Text => text ?? (text = GetColor("Text"));

        private static ZaldeniaColor totalPriceText;
        public static ZaldeniaColor TotalPriceText => totalPriceText ?? (totalPriceText = GetColor("TotalPriceText"));

        private static ZaldeniaColor listItemTitle;
        public static ZaldeniaColor ListItemTitle => listItemTitle ?? (listItemTitle = GetColor("ListItemTitle"));

        private static ZaldeniaColor noticeInfoBackground;
        /// <summary>
        /// The Info, Success, Warning and Error notice groups each read three keys, Background,
        /// Border and Text, built from the group name; a missing one falls back on its own without
        /// affecting the other two.
        /// </summary>
        public static ZaldeniaColor NoticeInfoBackground => noticeInfoBackground ?? (noticeInfoBackground = GetColor("NoticeInfoBackground"));

        private static ZaldeniaColor noticeInfoBorder;
        public static ZaldeniaColor NoticeInfoBorder => noticeInfoBorder ?? (noticeInfoBorder = GetColor("NoticeInfoBorder"));

        private static ZaldeniaColor noticeInfoText;
        public static ZaldeniaColor NoticeInfoText => noticeInfoText ?? (noticeInfoText = GetColor("NoticeInfoText"));

        private static ZaldeniaColor noticeSuccessBackground;
        public static ZaldeniaColor NoticeSuccessBackground => noticeSuccessBackground ?? (noticeSuccessBackground = GetColor("NoticeSuccessBackground"));

        private static ZaldeniaColor noticeSuccessBorder;
        public static ZaldeniaColor NoticeSuccessBorder => noticeSuccessBorder ?? (noticeSuccessBorder = GetColor("NoticeSuccessBorder"));

        private static ZaldeniaColor noticeSuccessText;
        public static ZaldeniaColor NoticeSuccessText => noticeSuccessText ?? (noticeSuccessText = GetColor("NoticeSuccessText"));

        private static ZaldeniaColor noticeWarningBackground;
        public static ZaldeniaColor NoticeWarningBackground => noticeWarningBackground ?? (noticeWarningBackground = GetColor("NoticeWarningBackground"));

        private static ZaldeniaColor noticeWarningBorder;
        public static ZaldeniaColor NoticeWarningBorder => noticeWarningBorder ?? (noticeWarningBorder = GetColor("NoticeWarningBorder"));

        private static ZaldeniaColor noticeWarningText;
        public static ZaldeniaColor NoticeWarningText => noticeWarningText ?? (noticeWarningText = GetColor("NoticeWarningText"));

        private static ZaldeniaColor noticeErrorBackground;
        public static ZaldeniaColor NoticeErrorBackground => noticeErrorBackground ?? (noticeErrorBackground = GetColor("NoticeErrorBackground"));

        private static ZaldeniaColor noticeErrorBorder;
        public static ZaldeniaColor NoticeErrorBorder => noticeErrorBorder ?? (noticeErrorBorder = GetColor("NoticeErrorBorder"));

        private static ZaldeniaColor noticeErrorText;
        public static ZaldeniaColor NoticeErrorText => noticeErrorText ?? (noticeErrorText = GetColor("NoticeErrorText"));

        private static ZaldeniaColor one2AllBackground;
        public static ZaldeniaColor One2AllBackground => one2AllBackground ?? (one2AllBackground = GetColor("One2AllBackground"));

        private static ZaldeniaColor one2AllBorder;
        public static ZaldeniaColor One2AllBorder => one2AllBorder ?? (one2AllBorder = GetColor("One2AllBorder"));

        private static ZaldeniaColor one2AllText;
        public static ZaldeniaColor One2AllText => one2AllText ?? (one2AllText = GetColor("One2AllText"));

        private static ZaldeniaColor notificationBackground;
        public static ZaldeniaColor NotificationBackground => notificationBackground ?? (notificationBackground = GetColor("NotificationBackground"));

        private static ZaldeniaColor notificationBorder;
        public static ZaldeniaColor NotificationBorder => notificationBorder ?? (notificationBorder = GetColor("NotificationBorder"));

        private static ZaldeniaColor notificationText;
        public static ZaldeniaColor NotificationText => notificationText ?? (notificationText = GetColor("NotificationText"));

        private static ZaldeniaColor notificationImageBackground;
        public static ZaldeniaColor NotificationImageBackground => notificationImageBackground ?? (notificationImageBackground = GetColor("NotificationImageBackground"));

        private static ZaldeniaColor notificationImageHighlightedBackground;
        /// <summary>
        /// NotificationImageBackground and NotificationImageHighlightedBackground are distinct
        /// keys, and neither falls back on the other.
        /// </summary>
        public static ZaldeniaColor NotificationImageHighlightedBackground => notificationImageHighlightedBackground ?? (notificationImageHighlightedBackground = GetColor("NotificationImageHighlightedBackground"));

        private static ZaldeniaColor badgeBackground;
        public static ZaldeniaColor BadgeBackground => badgeBackground ?? (badgeBackground = GetColor("BadgeBackground"));

        private static ZaldeniaColor badgeText;
        public static ZaldeniaColor BadgeText => badgeText ?? (badgeText = GetColor("BadgeText"));

        private static ZaldeniaColor attentionBarBackground;
        public static ZaldeniaColor AttentionBarBackground => attentionBarBackground ?? (attentionBarBackground = GetColor("AttentionBarBackground"));

        private static ZaldeniaColor attentionBarText;
        public static ZaldeniaColor AttentionBarText => attentionBarText ?? (attentionBarText = GetColor("AttentionBarText"));

        private static ZaldeniaColor newInfo;
        public static ZaldeniaColor NewInfo => newInfo ?? (newInfo = GetColor("NewInfo"));

        private static ZaldeniaColor financialSuccessBackground;
        public static ZaldeniaColor FinancialSuccessBackground => financialSuccessBackground ?? (financialSuccessBackground = GetColor("FinancialSuccessBackground"));

        private static ZaldeniaColor secondaryNoticeInfo;
        /// <summary>
        /// The SecondaryNotice colors are one key per kind, with no Background, Border and Text
        /// split as in the Notice groups above.
        /// </summary>
        public static ZaldeniaColor SecondaryNoticeInfo => secondaryNoticeInfo ?? (secondaryNoticeInfo = GetColor("SecondaryNoticeInfo"));

        private static ZaldeniaColor secondaryNoticeSuccess;
        public static ZaldeniaColor SecondaryNoticeSuccess => secondaryNoticeSuccess ?? (secondaryNoticeSuccess = GetColor("SecondaryNoticeSuccess"));

        private static ZaldeniaColor secondaryNoticeWarning;
        public static ZaldeniaColor SecondaryNoticeWarning => secondaryNoticeWarning ?? (secondaryNoticeWarning = GetColor("SecondaryNoticeWarning"));

        private static ZaldeniaColor secondaryNoticeError;
        public static ZaldeniaColor SecondaryNoticeError => secondaryNoticeError ?? (secondaryNoticeError = GetColor("SecondaryNoticeError"));

        private static ZaldeniaColor toolTipBackground;
        /// <summary>
        /// ToolTip follows the same three-key Background, Border and Text pattern as the notice
        /// groups.
        /// </summary>
        public static ZaldeniaColor ToolTipBackground => toolTipBackground ?? (toolTipBackground = GetColor("ToolTipBackground"));

        private static ZaldeniaColor toolTipBorder;
        public static ZaldeniaColor ToolTipBorder => toolTipBorder ?? (toolTipBorder = GetColor("ToolTipBorder"));

        private static ZaldeniaColor toolTipText;
        public static ZaldeniaColor ToolTipText => toolTipText ?? (toolTipText = GetColor("ToolTipText"));

        /// <summary>
        /// Public entry point that skips the per-property cache: each call repeats the lookup and
        /// the hex conversion, and it accepts any key, including keys with no property above.
        /// </summary>
        public static ZaldeniaColor GetColor(string key)
        {
            // The cast lets the IReadOnlyDictionary GetValueOrDefault extension apply, and it
            // throws InvalidCastException if Colors is not of that type at run time. The "#000000"
            // default is used only for an absent key; a key that is present with a null value
            // passes null to FromHex.
            return ZaldeniaColor.FromHex(((IReadOnlyDictionary<string, string>)AppEnvironmentController.Colors).GetValueOrDefault(key, "#000000"));
        }
    }
}

/*
 * Exposes numeric and boolean layout settings read from the UIConstants map of an
 * AppEnvironmentController that is resolved from the MvvmCross IoC container. Each property
 * fetches its key through GetUIConstant on its first read, keeps the result in a nullable backing
 * field and returns the stored value afterwards, so the map must be filled before the first read.
 * GetUIConstant returns the type default for a missing key and narrows long values to int before
 * the final cast.
 */
using Teltarex.WhiteLabel.Core.Controllers;
using MvvmCross;
using System;

namespace Teltarex.WhiteLabel.Core.UI
{
    /// <summary>
    /// DO NOT CHANGE
    /// </summary>
    public static class Constants
    {
        private static AppEnvironmentController appEnvironmentController;

        /// <summary>
        /// This works the same way as in the colors class but uses its own field, so each class
        /// resolves the controller separately on its first use.
        /// </summary>
        private static AppEnvironmentController AppEnvironmentController => appEnvironmentController ?? (appEnvironmentController = Mvx.IoCProvider.Resolve<AppEnvironmentController>());

        private static int? padding;
        /// <summary>
        /// Because ?? binds looser than member access, this reads as padding ?? (padding =
        /// value).GetValueOrDefault(); the assignment makes the field non-null, so the lookup runs
        /// only once.
        /// </summary>
        public static int Padding => padding ?? (padding = GetUIConstant<int>("Padding")).GetValueOrDefault();

        private static int? halfPadding;
        /// <summary>
        /// Uses the Padding key with integer division, so a Padding of 15 gives 7 and an odd value
        /// loses its remainder; a missing key gives 0.
        /// </summary>
        public static int HalfPadding => halfPadding ?? (halfPadding = GetUIConstant<int>("Padding") / 2).GetValueOrDefault();

        private static int? doublePadding;
        /// <summary>
        /// A Padding of 15 gives 30; only the Padding key is read, and there is no separate entry
        /// for this value.
        /// </summary>
        public static int DoublePadding => doublePadding ?? (doublePadding = GetUIConstant<int>("Padding") * 2).GetValueOrDefault();

        private static int? viewCornerRadius;
        public static int ViewCornerRadius => viewCornerRadius ?? (viewCornerRadius = GetUIConstant<int>("ViewCornerRadius")).GetValueOrDefault();

        private static int? viewStrokeSize;
        public static int ViewStrokeSize => viewStrokeSize ?? (viewStrokeSize = GetUIConstant<int>("ViewStrokeSize")).GetValueOrDefault();

        private static int? dividerSize;
        public static int DividerSize => dividerSize ?? (dividerSize = GetUIConstant<int>("DividerSize")).GetValueOrDefault();

        private static int? dialogCornerRadius;
        public static int DialogCornerRadius => dialogCornerRadius ?? (dialogCornerRadius = GetUIConstant<int>("DialogCornerRadius")).GetValueOrDefault();

        private static int? buttonStrokeSize;
        public static int ButtonStrokeSize => buttonStrokeSize ?? (buttonStrokeSize = GetUIConstant<int>("ButtonStrokeSize")).GetValueOrDefault();

        private static int? noticeStrokeSize;
        public static int NoticeStrokeSize => noticeStrokeSize ?? (noticeStrokeSize = GetUIConstant<int>("NoticeStrokeSize")).GetValueOrDefault();

        private static int? inputStrokeSize;
        public static int InputStrokeSize => inputStrokeSize ?? (inputStrokeSize = GetUIConstant<int>("InputStrokeSize")).GetValueOrDefault();

        private static int? inputStrokeSizeActive;
        public static int InputStrokeSizeActive => inputStrokeSizeActive ?? (inputStrokeSizeActive = GetUIConstant<int>("InputStrokeSizeActive")).GetValueOrDefault();

        private static bool? fullyRoundedButtons;
        /// <summary>
        /// A missing key yields false, the default of bool, and that false is cached like any other
        /// value.
        /// </summary>
        public static bool FullyRoundedButtons => fullyRoundedButtons ?? (fullyRoundedButtons = GetUIConstant<bool>("FullyRoundedButtons")).GetValueOrDefault();

        private static bool? buttonIconAlignLeft;
        public static bool ButtonIconAlignLeft => buttonIconAlignLeft ?? (buttonIconAlignLeft = GetUIConstant<bool>("ButtonIconAlignLeft")).GetValueOrDefault();

        private static int? fontH1;
        public static int FontH1 => fontH1 ?? (fontH1 = GetUIConstant<int>("FontH1")).GetValueOrDefault();

        private static int? fontH2;
        public static int FontH2 => fontH2 ?? (fontH2 = GetUIConstant<int>("FontH2")).GetValueOrDefault();

        private static int? fontH3;
        public static int FontH3 => fontH3 ?? (fontH3 = GetUIConstant<int>("FontH3")).GetValueOrDefault();

        private static int? paragraphL;
        public static int ParagraphL => paragraphL ?? (paragraphL = GetUIConstant<int>("ParagraphL")).GetValueOrDefault();

        private static int? paragraphM;
        public static int ParagraphM => paragraphM ?? (paragraphM = GetUIConstant<int>("ParagraphM")).GetValueOrDefault();

        private static int? paragraphS;
        public static int ParagraphS => paragraphS ?? (paragraphS = GetUIConstant<int>("ParagraphS")).GetValueOrDefault();

        /// <summary>
        /// Use this method to grab any configured uiconstant
        /// </summary>
        public static T GetUIConstant<T>(string key) where T : struct
        {
            // A missing key is not an error: callers get default(T), which is 0 for int and false
            // for bool.
            if (!AppEnvironmentController.UIConstants.ContainsKey(key))
            {
                return new T();
            }
            var val = AppEnvironmentController.UIConstants[key];

            // jsondotnet parses into long by default, but this can't be converted without dataloss.
            // so use the fallback int conversion
            if (val is long)
            {
                long valAsLong = (long)val;

                // Convert.ToInt32 throws OverflowException for values outside the Int32 range, for
                // example 3000000000.
                val = Convert.ToInt32(valAsLong);
            }
            // Unboxing needs the stored type to equal T exactly: a whole number read as int works
            // after the narrowing above, but the same key read as long, or a stored double read as
            // int, throws InvalidCastException.
            return (T)val;
        }
    }
}

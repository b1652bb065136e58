/*
 * Shows the profile as a list of menu items, with skeleton placeholders, above a footer that holds
 * a logout button and a short line of text. The footer's visibility follows the logout command, so
 * the button and text show or hide together. The screen always offers a close control.
 */
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Profile;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Profile
{
    [MvxActivityPresentation]
    [global::Android.App.Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class ProfileActivity : AppListActivity<DetailViewModel>
    {
        private AppButton2                      _button;
        private global::Android.Widget.TextView _footerText;

        protected override CloseType CloseType => CloseType.Close;

        #region Life cycle

        /// <summary>
        /// Registers two selector pairs on List: one pairs the skeleton placeholder types, the
        /// other pairs the menu item view with the menu item type.
        /// </summary>
        protected override void AddListSelectors()
        {
            List.AddSelector(typeof(SkeletonMenuItemItem), typeof(SkeletonMenuItem));
            List.AddSelector(typeof(MenuItemView), typeof(MenuItem));
        }

        protected override void CreateView()
        {
            // The base method creates Footer, so it must run before the footer is padded and
            // filled.
            base.CreateView();

            Footer.SetPadding(Dimensions.Padding);
            Footer.SetBackgroundColor(Colors.White.ToColor());

            _button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, Dimensions.ButtonHeight);

            Footer.AddView(_button);

            // The text view is created after the button so it sits below it, with a top margin as
            // the gap.
            _footerText = ViewBuilder.CreateView<global::Android.Widget.TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _footerText.SetFont(Fonts.Regular);
            _footerText.SetSize(Dimensions.TextSize);
            _footerText.Gravity = global::Android.Views.GravityFlags.Center;
            _footerText.SetTextColor(Colors.Text.ToColor());
            _footerText.SetMarginTop(Dimensions.Padding);
            Footer.AddView(_footerText);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = CreateBindingSet();

            // The footer's visibility comes from the logout command itself through the converter,
            // rather than from a separate flag.
            set.Bind(Footer).For(v => v.Visibility).To(x => x.C_Logout).WithConversion(new ZaldeniaCommandToVisibilityConverter());
            set.Bind(_button).For(v => v.Command).To(x => x.C_Logout);
            // The text comes from the view model, so the screen holds no wording of its own.
            set.Bind(_footerText).For(v => v.Text).To(x => x.T_PartOfTeltarexText);

            set.Apply();
        }

        #endregion
    }
}

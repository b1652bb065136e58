/*
 * Builds a call dialog with a title, opening times, a body text, a more-info link and a footer
 * holding Cancel and Call buttons. Every field is bound to the call view model, and each text view
 * hides itself when its bound string calls for it. All three buttons also feed one click handler,
 * which closes the dialog unless the click should be ignored.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Dialogs
{
    [MvxDialogFragmentPresentation]
    [global::Android.Runtime.Register("CallDialog")]
    public class CallDialog : BaseDialog<CallViewModel>
    {
        #region Fields

        /// <summary>
        /// These fields are created in CreateUI and then bound in Bind, so Bind depends on CreateUI
        /// having run.
        /// </summary>
        private global::Android.Widget.TextView _title;
        private global::Android.Widget.TextView _openingTimes;
        private global::Android.Widget.TextView _text;
        private AppUnderlineButton _moreInfoButton;
        private global::Android.Widget.LinearLayout _footer;
        private AppButton2 _cancelButton;
        private AppButton2 _callButton;

        #endregion

        #region Life cycle

        protected override void CreateUI()
        {
            var container = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            container.Orientation = global::Android.Widget.Orientation.Vertical;
            // The bottom padding is zero because the footer added below brings its own padding.
            container.SetPadding(Dimensions.Padding, Dimensions.Padding, Dimensions.Padding, 0);

            _title = ViewBuilder.CreateView<global::Android.Widget.TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.TextSize);
            _title.SetFont(Fonts.Title);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetPaddingBottom(Dimensions.Padding);
            container.AddView(_title);

            _openingTimes = ViewBuilder.CreateView<global::Android.Widget.TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _openingTimes.Gravity = global::Android.Views.GravityFlags.Left;
            _openingTimes.SetSize(Dimensions.TextSize);
            _openingTimes.SetFont(Fonts.Regular);
            _openingTimes.SetTextColor(Colors.Text.ToColor());
            _openingTimes.SetPaddingBottom(Dimensions.Padding);
            container.AddView(_openingTimes);

            _text = ViewBuilder.CreateView<global::Android.Widget.TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _text.Gravity = global::Android.Views.GravityFlags.Left;
            _text.SetSize(Dimensions.TextSize);
            _text.SetFont(Fonts.Regular);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetPaddingBottom(Dimensions.Padding);
            container.AddView(_text);

            _moreInfoButton = ViewBuilder.CreateView<AppUnderlineButton>(Context, ViewBuilder.Match, Dimensions.ButtonHeight);
            // Removing the handler first keeps a single subscription if CreateUI runs again; the
            // same pattern is used for all three buttons.
            _moreInfoButton.OnClicked -= OnButtonClick;
            _moreInfoButton.OnClicked += OnButtonClick;
            container.AddView(_moreInfoButton);

            _footer = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _footer.Orientation = global::Android.Widget.Orientation.Horizontal;
            _footer.SetBackgroundColor(Colors.White.ToColor());
            _footer.SetPadding(Dimensions.Padding);

            // A width of 0 combined with the 0.5 weights set below splits the footer evenly
            // between the two buttons.
            _callButton = ViewBuilder.CreateView<AppButton2>(Context, 0, Dimensions.ButtonHeight);
            _callButton.OnClicked -= OnButtonClick;
            _callButton.OnClicked += OnButtonClick;
            _callButton.Scheme = Contracts.ColorScheme.Secondary;

            _cancelButton = ViewBuilder.CreateView<AppButton2>(Context, 0, Dimensions.ButtonHeight);
            _cancelButton.OnClicked -= OnButtonClick;
            _cancelButton.OnClicked += OnButtonClick;
            _cancelButton.ButtonType = Contracts.ButtonType.Border;
            _cancelButton.Scheme = Contracts.ColorScheme.Secondary;
            _cancelButton.SetMarginRight(Dimensions.Padding);
            // Cancel is added before Call, so it sits on the left; its right margin is the gap
            // between the two buttons.
            _footer.AddView(_cancelButton);
            _footer.AddView(_callButton);

            _callButton.SetWeight(0.5f);
            _cancelButton.SetWeight(0.5f);

            // Content comes from the base dialog; the text block goes above the footer.
            Content.AddView(container);
            Content.AddView(_footer);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<CallDialog, CallViewModel>();

            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_openingTimes).For(v => v.Text).To(x => x.DisplayOpeningTimes);
            set.Bind(_text).For(v => v.Text).To(x => x.T_BodyAndroid);

            // Each text view's visibility is derived from the same string it displays, through
            // StringToVisibilityConverter.
            set.Bind(_title).For(v => v.Visibility).To(x => x.Title).WithConversion(new StringToVisibilityConverter());
            set.Bind(_openingTimes).For(v => v.Visibility).To(x => x.DisplayOpeningTimes).WithConversion(new StringToVisibilityConverter());
            set.Bind(_text).For(v => v.Visibility).To(x => x.T_BodyAndroid).WithConversion(new StringToVisibilityConverter());

            set.Bind(_moreInfoButton).For(v => v.Command).To(x => x.C_MoreInfo);
            set.Bind(_cancelButton).For(v => v.Command).To(x => x.C_Cancel);
            set.Bind(_callButton).For(v => v.Command).To(x => x.C_Call);
            set.Apply();
        }

        /// <summary>
        /// A click closes the dialog unless one of the checks below applies. For example, an
        /// enabled Cancel button whose command is a plain command reaches Close.
        /// </summary>
        protected override void OnButtonClick(object sender, EventArgs e)
        {
            // A disabled button does not close the dialog. AppButton and AppButton2 are tested
            // separately, one check for each type.
            if (sender is AppButton button && !button.Enabled)
            {
                return;
            }

            if (sender is AppButton2 button2 && !button2.Enabled)
            {
                return;
            }

            // If an enabled AppButton2's command is an ILoaderCommand, the dialog stays open after
            // the click.
            if (sender is AppButton2 button3 && button3.Command is ILoaderCommand)
            {
                return;
            }

            Close();
        }

        #endregion
    }
}

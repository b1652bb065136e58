/*
 * Shows the privacy view model as a dialog fragment. CreateView builds the whole view in one pass:
 * a dimmed root with a card centred in it, and inside the card a title, a list of sections and a
 * close button. It then binds those three views to PrivacyViewModel's Title, Sections and C_Close.
 * The list chooses a row view for each item through its selectors, so a section is drawn one way
 * when it is an HtmlListItem and another way when it is a BaseListItem.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.List;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Drawables = Teltarex.WhiteLabel.Android.Base.Common.Resources.Drawables;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.Common.UI.Dialogs
{
    /// <summary>
    /// The privacy notice as a dialog over the screen: a card with the title, the notice's sections
    /// and a button that closes it.
    /// </summary>
    [MvxDialogFragmentPresentation]
    public class PrivacyDialog : AppDialogFragment<PrivacyViewModel>
    {
        private TextView _title;
        private AppBaseRecyclerView _list;
        private AppButton2 _closeButton;

        public PrivacyDialog()
        {
        }

        /// <summary>
        /// The Android runtime uses this constructor when it wraps an existing Java instance of the
        /// fragment. It only passes the handle and its ownership on to the base class.
        /// </summary>
        protected PrivacyDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void CreateView()
        {
            // Tints the whole dialog area behind the card with black at partial transparency.
            RootView.SetBackgroundColor(global::Android.Graphics.Color.Black.SetTransparency(50));
            RootView.SetPadding(BaseResources.Dimensions.DoublePadding);

            var card = Context.CreateView<LinearLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
            card.Orientation = Orientation.Vertical;
            card.Background = Drawables.AlertBackground;
            card.SetPadding(BaseResources.Dimensions.Padding);
            RootView.AddView(card);
            // Called after AddView, so the card is already inside the root it is centred in.
            card.CenterInParent();

            _title = Context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Title);
            _title.SetSize(BaseResources.Dimensions.TitleSize);
            _title.SetTextColor(CoreColors.Text.ToColor());
            card.AddView(_title);

            _list = Context.CreateView<AppBaseRecyclerView>(ViewBuilder.Match, ViewBuilder.Wrap);
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(BaseListItemView), typeof(BaseListItem));
            // The list gets the dialog's binding context, so the row views it creates are bound
            // through that context.
            _list.BindingContext = BindingContext;
            card.AddView(_list);

            _closeButton = Context.CreateView<AppButton2>(ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            _closeButton.SetMarginTop(BaseResources.Dimensions.Padding);
            card.AddView(_closeButton);

            // Binding comes last in CreateView, after all three views exist, because each Bind
            // call needs its target field to be set already.
            var set = this.CreateBindingSet<PrivacyDialog, PrivacyViewModel>();
            set.Bind(_title).For(v => v.Text).To(vm => vm.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
            set.Bind(_closeButton).For(v => v.Command).To(vm => vm.C_Close);
            set.Apply();
        }
    }
}

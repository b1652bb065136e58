/*
 * Shows one side of a care card as HTML in a web view sized to the screen width. A blank view laid
 * over it turns taps into navigation to the card detail screen, carrying the current item's bytes
 * and side. Bind feeds the item's DisplayHtml into the web view's Data property.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Services;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class CareCardListView : BaseViewHolder<CareCardListItem>
    {
        AppWebView _card;

        public CareCardListView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            itemView.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);

            // The width is the screen minus the left and right padding, and the height follows
            // from the card ratio, with the int cast dropping any fraction. For example, a 1080px
            // screen with 48px padding gives 984, and a ratio of 0.5 would give 492.
            var windowWidth = ScreenUtils.GetScreenWidth() - Dimensions.Padding * 2;
            var windowHeight = (int) (windowWidth * Teltarex.WhiteLabel.Core.Constants.CareCardPdfRatio);
            
            var container =
                ViewBuilder.CreateView<RelativeLayout>(Context, windowWidth, windowHeight);

            _card = ViewBuilder.CreateView<AppWebView>(Context, windowWidth, windowHeight);

            var overlay =
                ViewBuilder.CreateView<View>(Context, windowWidth, windowHeight);
            overlay.Click -= OnCardClick;
            overlay.Click += OnCardClick;

            // The overlay is added after the web view, so RelativeLayout draws it on top and its
            // click handler receives the taps aimed at the card.
            container.AddView(_card);
            container.AddView(overlay);
            itemView.AddView(container);
        }

        void OnCardClick(object sender, EventArgs e)
        {
            var navigationService = Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>();
            navigationService.Navigate<DetailViewModel, CareCardHelper>(new CareCardHelper
            {
                Bytes = Item.Bytes, Side = Item.Side
            });
        }

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<CareCardListView, CareCardListItem>();
            bindingSet.Bind(_card).For(nameof(AppWebView.Data)).To(x => x.DisplayHtml);
            bindingSet.Apply();
        }
    }
}

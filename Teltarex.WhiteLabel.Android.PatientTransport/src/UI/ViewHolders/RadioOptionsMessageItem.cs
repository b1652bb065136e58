/*
 * Renders a RadioOptionsMessage as a white, rounded, elevated card that holds a nested recycler
 * list of radio buttons. The nested list shares the row's binding context, and Bind feeds it the
 * message's RadioOptions, with each RadioSectionItem shown by a RadioButtonItem.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.Sections;

namespace Teltarex.WhiteLabel.Android.PatientTransport.UI.ViewHolders
{
    /// <summary>
    /// The choices of a flow step as radio buttons in a card on the bot's side; picking one clears
    /// the others (the flow step does that through the options' values).
    /// </summary>
    public class RadioOptionsMessageItem : AppPaddingViewHolder<RadioOptionsMessage>
    {
        private readonly AppBaseRecyclerView _options;

        public RadioOptionsMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            itemView.SetPadding(Dimensions.Padding, 0);
            (itemView as LinearLayout).Orientation = Orientation.Vertical;

            var card = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            card.Orientation = Orientation.Vertical;
            // Elevation casts its shadow along the outline of this rounded background, so the 5 dp
            // corners also show in the shadow.
            var background = new GradientDrawable();
            background.SetColor((int)Colors.White.ToColor());
            background.SetCornerRadius(5.DpToPx());
            card.Background = background;
            card.Elevation = 8.DpToPx();
            itemView.AddView(card);
            // A right margin of twice the padding leaves open space on the right, keeping the card
            // narrower than the row.
            card.SetMarginRight(Dimensions.Padding * 2);

            _options = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            // Items of types other than RadioSectionItem have no holder registered in this nested
            // list.
            _options.AddSelector<RadioButtonItem, RadioSectionItem>();
            _options.BindingContext = BindingContext;
            card.AddView(_options);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<RadioOptionsMessageItem, RadioOptionsMessage>();
            set.Bind(_options).For(v => v.ItemsSource).To(x => x.RadioOptions);
            set.Apply();
        }
    }
}

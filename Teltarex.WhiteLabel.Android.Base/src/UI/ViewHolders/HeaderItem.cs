/*
 * Draws a section header row in a list. A background-coloured band at least 64 dp high holds a
 * single title-styled TextView, and Bind copies the bound HeaderListItem's Title into that text
 * view.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class HeaderItem : BaseViewHolder<HeaderListItem>
    {
        #region Private Fields

        private readonly Context _context;
        private readonly TextView _text;

        #endregion

        #region Constructors

        public HeaderItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;
            // The direct cast throws InvalidCastException unless the row is a LinearLayout.
            var itemView1 = (LinearLayout)itemView;
            itemView1.Orientation = Orientation.Vertical;

            // Inner layout
            var inner = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            inner.SetBackgroundColor(Colors.Background.ToColor());
            // The 64 dp minimum gives short titles the same band height; a longer, wrapping title
            // grows the band past it.
            inner.SetMinimumHeight(64.DpToPx());
            inner.SetPadding(Dimensions.Padding, 5.DpToPx());
            // Bottom gravity puts the title at the bottom of the band, so any extra height sits
            // above it as spacing from the previous section.
            inner.SetGravity(GravityFlags.Bottom);

            _text = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _text.SetFont(Fonts.Title);
            _text.SetSize(Dimensions.TitleSize);
            _text.SetTextColor(Colors.Text.ToColor());

            inner.AddView(_text);
            itemView.AddView(inner);
        }


        #endregion

        #region Public Methods

        protected override void Bind()
        {
            var set = this.CreateBindingSet<HeaderItem, HeaderListItem>();
            set.Bind(_text).For(p => p.Text).To(p => p.Title);
            set.Apply();
        }

        #endregion
    }
}

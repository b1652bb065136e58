/*
 * Builds a list row for a RestitutionDeclaration in the constructor and binds its two texts in
 * Bind. The vertical item view stacks a fixed-height horizontal row above a full-width divider.
 * Inside the row, a weighted text column holds the title and the date, and the arrow icon sits at
 * the right end.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    /// <summary>
    /// Row of a submitted declaration: its title in bold over the date it was received, an arrow
    /// to its detail, then a divider.
    /// </summary>
    public class RestitutionDeclarationItem : BaseViewHolder<RestitutionDeclaration>
    {
        private readonly TextView _title;
        private readonly TextView _date;

        public RestitutionDeclarationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            // The row has a fixed 80dp height, converted to pixels, no matter how long the texts
            // are.
            var row = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, 80.DpToPx());
            row.Orientation = Orientation.Horizontal;
            row.SetGravity(GravityFlags.CenterVertical);
            // The horizontal padding is the only inset between the texts or arrow and the row's
            // edges.
            row.SetPadding(Dimensions.Padding, 0);
            itemView.AddView(row);

            // Width 0 with weight 1: the texts take what the arrow leaves.
            var texts = ViewBuilder.CreateView<LinearLayout>(Context, 0, ViewBuilder.Wrap);
            texts.Orientation = Orientation.Vertical;
            row.AddView(texts);
            texts.SetWeight(1);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetTextColor(Colors.Text.ToColor());
            texts.AddView(_title);

            _date = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _date.SetFont(Base.Common.Resources.Fonts.Regular);
            _date.SetSize(Dimensions.TextSize);
            _date.SetTextColor(Colors.Text.ToColor());
            texts.AddView(_date);

            var arrow = ViewBuilder.CreateView<ImageView>(Context, Dimensions.ButtonIconSize);
            arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            // The arrow is added after the text column, so it ends up on the right.
            row.AddView(arrow);

            // Added after the row, so the divider lies under it across the full width.
            itemView.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(Context, ViewBuilder.Match, Dimensions.DividerHeight));
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<RestitutionDeclarationItem, RestitutionDeclaration>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            // The date line shows the model's DisplayTitle, while the bold line shows its Title.
            set.Bind(_date).For(v => v.Text).To(x => x.DisplayTitle);
            set.Apply();
        }
    }
}

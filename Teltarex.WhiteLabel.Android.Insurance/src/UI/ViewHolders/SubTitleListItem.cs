/*
 * Renders a SubTitleListItem model as a recycler row: one padded, bold, single-line title with a
 * horizontal divider below it. The constructor builds the views once per holder. Bind then ties
 * the title's text to the model's Title through an MvvmCross binding set, so the text updates as
 * the bound item changes.
 */
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class SubTitleListItem : BaseViewHolder<Core.BL.Helpers.SubTitleListItem>
    {
        private readonly TextView _title;

        /// <summary>
        /// The cast requires itemView to be a LinearLayout; any other ViewGroup throws an
        /// InvalidCastException here.
        /// </summary>
        public SubTitleListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var ll = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            ll.Orientation = Orientation.Vertical;
            itemView.AddView(ll);

            ll.SetPadding(Dimensions.Padding);
            // Turning off clipping lets children draw into the padding instead of being cut at its
            // edge.
            ll.SetClipToPadding(false);
            ll.SetClipChildren(false);

            _title = ViewBuilder.CreateView<TextView>(Context,ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            // Long titles are cut to one line and end with an ellipsis.
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            ll.AddView(_title);

            // The divider is added to itemView after the padded block, so it sits below the title.
            var top = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(top);
        }

        protected override void Bind()
        {
            // The binding set is typed on this holder and the model. Apply activates the bindings
            // declared on it.
            var set = this.CreateBindingSet<SubTitleListItem, Core.BL.Helpers.SubTitleListItem>();
            set.Bind(_title).For(v => v.Text).To(vm => vm.Title);
            set.Apply();
        }
    }
}

/*
 * Builds a recycler row framed by dividers above and below, containing a bold title and a
 * horizontally scrolling nested list of command items. The nested list gets this holder's binding
 * context and pairs FilterCommandItem with BaseFilterCommand when it is built. Bind ties the
 * title's text and visibility to the model's Title, and the nested list's items to Commands.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class VerticalButtonListItem : BaseViewHolder<Core.BL.Helpers.VerticalButtonListItem>
    {
        /// <summary>
        /// The nested list is created once in the constructor and refilled through the ItemsSource
        /// binding.
        /// </summary>
        private readonly AppBaseRecyclerView _list;
        private readonly TextView _title;

        public VerticalButtonListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var top = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(top);

            var ll = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            ll.Orientation = Orientation.Vertical;
            itemView.AddView(ll);

            ll.SetPadding(Dimensions.Padding);
            ll.SetClipToPadding(false);
            ll.SetClipChildren(false);

            _title = ViewBuilder.CreateView<TextView>(Context,ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            // This bottom margin separates the title from the command list.
            _title.SetMarginBottom(Dimensions.Padding);
            ll.AddView(_title);

            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            // The nested list scrolls horizontally, and the false argument keeps the items in
            // their normal, unreversed order.
            _list.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Horizontal, false));
            // This pairs the FilterCommandItem holder with the BaseFilterCommand type for the
            // nested list's items.
            _list.AddSelector(typeof(FilterCommandItem), typeof(BaseFilterCommand));
            // The holder's binding context is passed to the nested list so its items are bound in
            // the same context as this row.
            _list.BindingContext = BindingContext;
            ll.AddView(_list);

            var bottom = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(bottom);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<VerticalButtonListItem, Core.BL.Helpers.VerticalButtonListItem>();
            set.Bind(_title).For(v => v.Text).To(vm => vm.Title);
            // The title's visibility is derived from Title through StringToVisibilityConverter,
            // while its text is bound separately.
            set.Bind(_title).For(v => v.Visibility).To(vm => vm.Title).WithConversion(new StringToVisibilityConverter());
            // The nested list's items follow the model's Commands collection.
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Commands);
            set.Apply();
        }
    }
}

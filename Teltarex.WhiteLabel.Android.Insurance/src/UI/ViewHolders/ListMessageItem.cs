/*
 * Builds a check-flow row that shows a ListMessage's items in a nested recycler list. The
 * constructor registers which holder type renders which item type and hands the nested list this
 * holder's binding context. Bind then sets the message's Items as the list's ItemsSource.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// A message of the check flow that holds a list: its items (HTML texts and list rows) in a list
    /// of their own.
    /// </summary>
    public class ListMessageItem : BaseViewHolder<ListMessage>
    {
        private readonly AppBaseRecyclerView _list;

        public ListMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            // HtmlListItem items are drawn with HtmlItemView, and BaseListItem items with
            // BaseListItemView.
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(BaseListItemView), typeof(BaseListItem));
            // The nested list shares this holder's binding context, so its rows bind within the
            // same context.
            _list.BindingContext = BindingContext;
            itemView.AddView(_list);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ListMessageItem, ListMessage>();
            // Each bound message replaces the nested list's source with that message's items.
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items);
            set.Apply();
        }
    }
}

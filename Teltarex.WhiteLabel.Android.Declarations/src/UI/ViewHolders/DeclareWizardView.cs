/*
 * Shows one wizard step as a full-size nested recycler list whose rows come from the WizardItem's
 * Items. The constructor registers which view holder renders each item type and shares this
 * holder's binding context with the inner list. Bind then feeds the items in.
 */
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    public class DeclareWizardView : BaseViewHolder<WizardItem>
    {
        private AppBaseRecyclerView _list;
        
        public DeclareWizardView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Match);
            _list.AddSelector(typeof(ImageListView), typeof(ImageListItem));
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(NoticeHelperView), typeof(NoticeHelper));
            // This row view is registered for the general IListItem interface rather than for a
            // concrete helper type.
            _list.AddSelector(typeof(PlaceholderView), typeof(IListItem));
            // Passing on the holder's binding context lets the nested rows bind within the same
            // context.
            _list.BindingContext = BindingContext;
            itemView.AddView(_list);
        }

        protected override void Bind()
        {
            var binding = this.CreateBindingSet<DeclareWizardView, WizardItem>();
            binding.Bind(_list).For(x => x.ItemsSource).To(x => x.Items);
            binding.Apply();
        }
    }
}

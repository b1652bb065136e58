/*
 * Displays a declaration's detail breakdown as a nested recycler list that fills the width, wraps
 * its height and has standard padding on top. The constructor maps each cost-related item type to
 * its view holder: plain list items, compensation headers, helpers, sub-helpers and compensation
 * information. Bind supplies the list from the DetailsDeclarationHelper's Items.
 */
using Android.Views;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    public class DetailsDeclarationHelperItem : BaseViewHolder<DetailsDeclarationHelper>
    {
        private AppBaseRecyclerView _list;
        
        public DetailsDeclarationHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _list.SetPaddingTop(Dimensions.Padding);
            // Each AddSelector pairs a view holder type with the item type it renders, so a new
            // item type needs its own line here.
            _list.AddSelector(typeof(BaseListItemViewNoDivider), typeof(BaseListItem)); 
            _list.AddSelector(typeof(CareCostCompensationHeaderItem), typeof(CareCostCompensationHeader)); 
            _list.AddSelector(typeof(CareCostCompensationHelperItem), typeof(CareCostCompensationHelper)); 
            _list.AddSelector(typeof(CareCostCompensationSubHelperItem), typeof(CareCostCompensationSubHelper)); 
            _list.AddSelector(typeof(CompensationInformationItem), typeof(CompensationInformation)); 
            // The holder's binding context is set on the inner list before the list is attached,
            // so the nested rows share that context.
            _list.BindingContext = BindingContext;
            itemView.AddView(_list);
        }

        protected override void Bind()
        {
            var binding = this.CreateBindingSet<DetailsDeclarationHelperItem, DetailsDeclarationHelper>();
            binding.Bind(_list).For(x => x.ItemsSource).To(x => x.Items);
            binding.Apply();
        }
    }
}

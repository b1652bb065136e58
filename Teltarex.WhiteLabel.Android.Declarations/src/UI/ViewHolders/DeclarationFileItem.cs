/*
 * Adapts a DeclarationFileHelper list item for display by wrapping a FileView in the holder's own
 * vertical LinearLayout. The constructor sets up the layout once. Bind then connects the helper's
 * type, content, summary count, pages text, loading flag and icon to the FileView's properties by
 * name.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    public class DeclarationFileItem : BaseViewHolder<DeclarationFileHelper>
    {
        private readonly LinearLayout _itemView;
        
        private readonly FileView _item;
        public DeclarationFileItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The cast requires the caller to pass a LinearLayout as the item view; any other
            // ViewGroup throws InvalidCastException here.
            _itemView = (LinearLayout)itemView;
            _itemView.Orientation = Orientation.Vertical;
            _itemView.LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap);
            _itemView.SetPadding(5.DpToPx());

            _item = ViewBuilder.CreateView<FileView>(itemView.Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _itemView.AddView(_item);
        }

        protected override void Bind()
        {
            var binding = this.CreateBindingSet<DeclarationFileItem, DeclarationFileHelper>();
            // Targets are named with nameof, so the binding finds each view property by its string
            // name, including write-only properties such as FileType and Pages.
            binding.Bind(_item).For(nameof(_item.FileType)).To(x => x.Type);
            binding.Bind(_item).For(nameof(_item.Bytes)).To(x => x.Bytes);
            binding.Bind(_item).For(nameof(_item.Html)).To(x => x.DisplayHtml);
            binding.Bind(_item).For(nameof(_item.Count)).To(x => x.SummaryCount);
            binding.Bind(_item).For(nameof(_item.Pages)).To(x => x.T_Pages);   
            binding.Bind(_item).For(nameof(_item.IsLoading)).To(x => x.IsLoading);
            binding.Bind(_item).For(nameof(_item.Icon)).To(x => x.Icon);
            binding.Apply();
        }
    }
}

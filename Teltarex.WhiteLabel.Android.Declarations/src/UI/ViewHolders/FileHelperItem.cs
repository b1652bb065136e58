/*
 * Presents a FileHelper as a FileHelperView inside a white, padded, full-width vertical container.
 * The constructor builds this view tree once per holder. Bind links the helper's file type, raw
 * bytes and display HTML to the matching properties of the view.
 */
using Android.Widget;
using Android.Webkit;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Lists.Mvx;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    public class FileHelperItem : BaseViewHolder<FileHelper>
    {
        private FileHelperView _fileView;
        
        public FileHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var container = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            container.SetBackgroundColor(Colors.White.ToColor());
            container.SetPadding(Dimensions.Padding);
            container.Orientation = Orientation.Vertical;
            _fileView = ViewBuilder.CreateView<FileHelperView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            container.AddView(_fileView);

            itemView.AddView(container);
        }

        protected override void Bind()
        {
            var binding = this.CreateBindingSet<FileHelperItem, FileHelper>();
            // Only type, bytes and HTML are bound. Unlike DeclarationFileItem, no loading flag,
            // count, pages or icon reach this view, so those parts keep whatever the FileType
            // styling gives them.
            binding.Bind(_fileView).For(nameof(_fileView.FileType)).To(x => x.FileType);
            binding.Bind(_fileView).For(nameof(_fileView.Bytes)).To(x => x.Bytes);
            binding.Bind(_fileView).For(nameof(_fileView.Html)).To(x => x.DisplayHtml);
            binding.Apply();
        }
    }
}

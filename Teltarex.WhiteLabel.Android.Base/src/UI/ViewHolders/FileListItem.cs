/*
 * Shows one file entry in a list. The row container becomes a vertical LinearLayout that fills its
 * parent and holds a single FileDetailView. Bind feeds that view the bound FileHelper's HTML text,
 * raw bytes and file type.
 */
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class FileListItem : BaseViewHolder<FileHelper>
    {
        #region Private Fields

        private LinearLayout _itemView;
        private FileDetailView _item;

        #endregion

        #region Constructors

        public FileListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The as-cast yields null when the row is not a LinearLayout, so the lines that follow
            // need a LinearLayout row.
            _itemView = itemView as LinearLayout;
            _itemView.Orientation = Orientation.Vertical;
            _itemView.LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, ViewBuilder.Match);
            _item = ViewBuilder.CreateView<FileDetailView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Match);
            _itemView.AddView(_item);
        }

        #endregion

        #region Public Methods

        protected override void Bind()
        {
            var set = this.CreateBindingSet<FileListItem, FileHelper>();
            // Each FileDetailView property tracks one FileHelper property, and the bindings take
            // effect once Apply runs.
            set.Bind(_item).For(x => x.Html).To(x => x.DisplayHtml);
            set.Bind(_item).For(x => x.Bytes).To(x => x.Bytes);
            set.Bind(_item).For(x => x.Type).To(x => x.FileType);
            set.Apply();
        }

        #endregion
    }
}

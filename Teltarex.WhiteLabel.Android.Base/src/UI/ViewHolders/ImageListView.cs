/*
 * Shows an ImageListItem as a full-width AppImageHeader with a fixed header height. Bind routes
 * the item's Image through the write-only Picture property, which converts it to a drawable for
 * the header.
 */
using Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class ImageListView : BaseViewHolder<ImageListItem>
    {
        #region Private Fields

        private readonly AppImageHeader _header;

        #endregion

        #region Constructors

        public ImageListView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _header = ViewBuilder.CreateView<AppImageHeader>(Context, ViewBuilder.Match, Dimensions.ImageHeaderHeight);
            _header.SetBackgroundColor(Colors.Background.ToColor());
            _header.SetOverlayColor(Colors.White.ToColor());
            itemView.AddView(_header);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// A write-only binding target; a null image passes a null drawable to SetHeaderImage,
        /// always at Full size.
        /// </summary>
        public ZaldeniaImage Picture
        {
            set { _header.SetHeaderImage(value?.ToDrawable(), AppImageHeader.Size.Full); }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ImageListView, ImageListItem>();
            // Binding this holder by name makes the conversion in Picture run on each Image
            // change.
            set.Bind(this).For(nameof(Picture)).To(p => p.Image);
            set.Apply();
        }

        #endregion
    }
}

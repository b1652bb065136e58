/*
 * Builds a padded row showing a single ImageMessage image at full width. Bind sends the message's
 * Image to a write-only property that turns it into a drawable on the ImageView.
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
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// An image in the check flow, full width with its own proportions.
    /// </summary>
    public class ImageMessageItem : BaseViewHolder<ImageMessage>
    {
        private readonly ImageView _image;

        public ImageMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            itemView.SetPadding(BaseResources.Dimensions.Padding, 8.DpToPx());
            _image = ViewBuilder.CreateView<ImageView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            // With adjustViewBounds, a match-parent width and a wrap height, the view's height
            // follows the image's aspect ratio.
            _image.SetAdjustViewBounds(true);
            _image.SetScaleType(ImageView.ScaleType.FitCenter);
            itemView.AddView(_image);
        }

        /// <summary>
        /// A null image yields a null drawable, which clears the ImageView, so a recycled row does
        /// not keep a previous image.
        /// </summary>
        public ZaldeniaImage Image { set => _image.SetImageDrawable(value?.ToDrawable()); }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ImageMessageItem, ImageMessage>();
            set.Bind(this).For(nameof(Image)).To(x => x.Image);
            set.Apply();
        }
    }
}

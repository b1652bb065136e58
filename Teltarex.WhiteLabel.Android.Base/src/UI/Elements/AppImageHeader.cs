/*
 * Builds a header view in which a FrameLayout inside this LinearLayout stacks a main image under a
 * bottom-anchored overlay drawable that can be tinted. The image comes either from a URL, which
 * Glide loads asynchronously, or from a drawable with a Size preset. Both paths rewrite the
 * image's layout size and scale type, then Align turns an X/Y choice into FrameLayout gravity and
 * RequestLayout re-measures. Initialize has to run first, because every other member uses the
 * image and overlay views it creates.
 */
using Android;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Bumptech.Glide;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public partial class AppImageHeader : LinearLayout
    {
        /// <summary>
        /// Main picture; each SetHeaderImage call rewrites its layout parameters, and Align sets
        /// its gravity.
        /// </summary>
        private ImageView _image;
        /// <summary>
        /// Decorative strip drawn over the bottom of the image; after Initialize, only its color
        /// filter changes.
        /// </summary>
        private ImageView _overlay;
        private FrameLayout _container;

        public AppImageHeader(Context context) : base(context)
        {
            Initialize(context);
        }

        public void SetHeaderImage(string url, Context context)
        {
            // The existing parameter object is edited in place and then assigned back below, so
            // the view picks up the new size.
            var imageParams = _image.LayoutParameters;
            var type = ImageView.ScaleType.Matrix;
            var xAlign = XAlign.Center;
            var yAlign = YAlign.Top;

            imageParams.Width = ViewGroup.LayoutParams.MatchParent;
            imageParams.Height = ViewGroup.LayoutParams.MatchParent;
            _image.SetScaleType(type);
            _image.LayoutParameters = imageParams;

            // Glide loads the URL asynchronously, so the picture can appear after this method
            // returns; the size, scale type and top alignment set here are already in place when
            // it arrives.
            Glide.With(context).Load(url).Into(_image);
            Align(xAlign, yAlign);
            RequestLayout();
        }

        public void SetHeaderImage(Drawable drawable, Size size = Size.Full)
        {
            var imageParams = _image.LayoutParameters;
            ImageView.ScaleType type;
            XAlign xAlign;
            YAlign yAlign;

            // Each preset fixes the image box, scale type and alignment. Full and Icon keep Matrix
            // scaling and sit at the bottom centre, while Center and Logo span the width at a
            // fixed height with CenterInside. Aliases share a preset's value, so Small lands in
            // the Icon case.
            switch (size)
            {
                case Size.Full:
                    xAlign = XAlign.Center;
                    yAlign = YAlign.Bottom;
                    type = ImageView.ScaleType.Matrix;
                    imageParams.Width = ViewGroup.LayoutParams.MatchParent;
                    imageParams.Height = ViewGroup.LayoutParams.MatchParent;
                    break;
                case Size.Icon:
                    xAlign = XAlign.Center;
                    yAlign = YAlign.Bottom;
                    type = ImageView.ScaleType.Matrix;
                    imageParams.Width = Dimensions.ImageHeaderIconSize;
                    imageParams.Height = Dimensions.ImageHeaderIconSize;
                    break;
                case Size.Center:
                    xAlign = XAlign.Center;
                    yAlign = YAlign.Center;
                    type = ImageView.ScaleType.CenterInside;
                    imageParams.Width = ViewGroup.LayoutParams.MatchParent;
                    imageParams.Height = Dimensions.ImageHeaderLogoHeight;
                    break;
                case Size.Logo:
                    xAlign = XAlign.Center;
                    yAlign = YAlign.Center;
                    type = ImageView.ScaleType.CenterInside;
                    imageParams.Width = ViewGroup.LayoutParams.MatchParent;
                    imageParams.Height = Dimensions.ImageHeaderLogoSize;
                    break;
                // Reached only for a value outside the named members, such as a cast integer, and
                // behaves like Full.
                default:
                    xAlign = XAlign.Center;
                    yAlign = YAlign.Bottom;
                    type = ImageView.ScaleType.Matrix;
                    imageParams.Width = ViewGroup.LayoutParams.MatchParent;
                    imageParams.Height = ViewGroup.LayoutParams.MatchParent;
                    break;
            }

            _image.SetScaleType(type);
            _image.LayoutParameters = imageParams;
            _image?.SetImageDrawable(drawable);
            Align(xAlign, yAlign);
            RequestLayout();
        }

        /// <summary>
        /// SrcAtop paints the color only over the overlay's non-transparent pixels, so the strip
        /// keeps its shape and takes the new color.
        /// </summary>
        public void SetOverlayColor(Color color)
        {
            _overlay?.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
        }

        /// <summary>
        /// Must run after the image has been added to the FrameLayout container, because the cast
        /// at the end expects the FrameLayout parameters that adding the view produces.
        /// </summary>
        private void Align(XAlign xAlign, YAlign yAlign)
        {
            GravityFlags horizontal;
            switch (xAlign)
            {
                case XAlign.Left:
                    horizontal = GravityFlags.Left;
                    break;
                case XAlign.Center:
                    horizontal = GravityFlags.Center;
                    break;
                case XAlign.Right:
                    horizontal = GravityFlags.Right;
                    break;
                default:
                    horizontal = GravityFlags.Center;
                    break;
            }

            // GravityFlags.Center holds both axes, but OR-ing it with Top or Bottom leaves the
            // vertical flag in charge: Center (0x11) | Top (0x30) gives 0x31, which is
            // horizontally centred at the top.
            GravityFlags vertical = default;
            switch (yAlign)
            {
                case YAlign.Top:
                    vertical = GravityFlags.Top;
                    break;
                case YAlign.Center:
                    vertical = GravityFlags.Center;
                    break;
                case YAlign.Bottom:
                    vertical = GravityFlags.Bottom;
                    break;
                default:
                    vertical = GravityFlags.Bottom;
                    break;
            }

            ((FrameLayout.LayoutParams)_image.LayoutParameters).Gravity = (horizontal | vertical);
        }

        /// <summary>
        /// Nests a full-size FrameLayout so the image and overlay can overlap; children added later
        /// draw on top, which is why the overlay is added after the image.
        /// </summary>
        private void Initialize(Context context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewBuilder.Match);

            _container = ViewBuilder.CreateView<FrameLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            AddView(_container);

            _image = ViewBuilder.CreateView<AppTopAlignedImageView>(Context, ViewBuilder.Match, ViewBuilder.Match);
            _image.SetScaleType(ImageView.ScaleType.Matrix);
            _container.AddView(_image);

            _overlay = ViewBuilder.CreateView<ImageView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            // FitXy stretches the strip across the full width, and AdjustViewBounds with a wrap
            // height lets its height follow the drawable.
            _overlay.SetImageDrawable("HeaderBottom".ToDrawable());
            _overlay.SetAdjustViewBounds(true);
            _overlay.SetScaleType(ImageView.ScaleType.FitXy);
            _container.AddView(_overlay);

            ((FrameLayout.LayoutParams)_overlay.LayoutParameters).Gravity = (GravityFlags.Bottom | GravityFlags.CenterHorizontal);
            // Gives the image its starting gravity before any SetHeaderImage call chooses one.
            Align(XAlign.Center, YAlign.Top);
        }

        /// <summary>
        /// Preset passed to SetHeaderImage(Drawable, Size), where Full is the default argument.
        /// </summary>
        public enum Size
        {
            Full,
            Icon,
            Logo,
            Center,
            // Names from other versions of the code: the big/large/default header is the full one,
            // a small one is the icon, the portal's is its logo.
            Big = Full,
            Large = Full,
            Default = Full,
            Small = Icon,
            Portal = Logo
        }

        public enum XAlign
        {
            Left,
            Center,
            Right
        }

        public enum YAlign
        {
            Top,
            Center,
            Bottom
        }
    }
}

/*
 * Shows an image from raw bytes by loading it through Glide into this view, with a cross-fade and
 * either centre-crop or fit-centre scaling. Loading reports true when a request starts and false
 * when Glide calls back with success or failure.
 */
using System;
using Android.Content;
using Android.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Load.Resource.Bitmap;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Target;
using Android.Graphics.Drawables;
using Android.Views;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class GlideImageView : ImageView, IRequestListener, Teltarex.WhiteLabel.Android.Base.Contracts.ILoading
    {
        private bool _centerCrop;
        public event EventHandler<bool>? Loading;
        public GlideImageView(Context context) : base(context)
        {
        }

        public bool CenterCrop
        {
            get => _centerCrop;
            // Read when Bytes is assigned, so it must be set first to affect that load.
            set => _centerCrop = value;
        }

        public byte[] Bytes
        {
            set
            {
                if (value != null && value.Length > 0)
                {
                    Loading?.Invoke(this, true);
                    Glide.With(this).AsBitmap().Load(value).Transition(BitmapTransitionOptions.WithCrossFade())
                        .Listener(this).Apply(_centerCrop ? RequestOptions.CenterCropTransform() : RequestOptions.FitCenterTransform()).Into(this);
                }
                else
                {
                    // Null or empty input clears the image without raising Loading.
                    SetImageDrawable((Drawable?)null);
                }
            }
        }

        public bool OnLoadFailed(GlideException p0, Java.Lang.Object p1, ITarget p2, bool p3)
        {
            Loading?.Invoke(this, false);
            // Returning false lets Glide carry on with its normal handling of the target.
            return false;
        }

        public bool OnResourceReady(Java.Lang.Object? p0, Java.Lang.Object? p1, ITarget? p2, Bumptech.Glide.Load.DataSource? p3, bool p4)
        {
            Loading?.Invoke(this, false);
            return false;
        }
    }
}

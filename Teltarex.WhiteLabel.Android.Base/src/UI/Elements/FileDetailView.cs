using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// Preview of one file: an image file is shown as the picture itself, any other file (a PDF) as
    /// its preview HTML. <see cref="Loading"/> tells when the file is being fetched or decoded.
    /// </summary>
    public class FileDetailView : RelativeLayout
    {
        private readonly ImageView _image;
        private readonly AppWebView _html;
        private FileType _type;
        private byte[] _bytes;
        private bool _centerCrop;
        private FileHelper _fileHelper;

        /// <summary>
        /// True while the file is loading, false once it shows.
        /// </summary>
        public event EventHandler<bool> Loading;

        public FileDetailView(Context context) : base(context)
        {
            _html = ViewBuilder.CreateView<AppWebView>(context, ViewBuilder.Match, ViewBuilder.Match);
            AddView(_html);

            _image = ViewBuilder.CreateView<ImageView>(context, ViewBuilder.Match, ViewBuilder.Match);
            _image.SetScaleType(ImageView.ScaleType.FitCenter);
            _image.Visibility = ViewStates.Gone;
            AddView(_image);
        }

        public FileType Type
        {
            get => _type;
            set
            {
                _type = value;
                Show();
            }
        }

        public string Html
        {
            get => _html.Data;
            set => _html.Data = value;
        }

        public byte[] Bytes
        {
            get => _bytes;
            set
            {
                _bytes = value;
                Show();
            }
        }

        /// <summary>
        /// Fills the whole view with the picture (cropping its edges) instead of fitting it in.
        /// </summary>
        public bool CenterCrop
        {
            set
            {
                _centerCrop = value;
                _image.SetScaleType(value ? ImageView.ScaleType.CenterCrop : ImageView.ScaleType.FitCenter);
            }
        }

        /// <summary>
        /// A small preview does not scroll its page.
        /// </summary>
        public bool DisableScroll
        {
            set
            {
                _html.VerticalScrollBarEnabled = !value;
                _html.OverScrollMode = value ? OverScrollMode.Never : OverScrollMode.IfContentScrolls;
            }
        }

        /// <summary>
        /// The file to show; one that is still loading is shown when its load has finished.
        /// </summary>
        public FileHelper FileHelper
        {
            set
            {
                _fileHelper = value;
                _ = ShowHelper(value);
            }
        }

        private async Task ShowHelper(FileHelper helper)
        {
            if (helper == null) return;
            try
            {
                if (!helper.HasFile && helper.LoadTask != null)
                {
                    Loading?.Invoke(this, true);
                    await helper.LoadTask;
                }
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }

            // A newer file may have been set while this one loaded.
            if (helper != _fileHelper) return;

            _type = helper.FileType;
            _html.Data = helper.DisplayHtml;
            Bytes = helper.Bytes;
        }

        private void Show()
        {
            var isImage = _type == FileType.Image && _bytes != null;
            _image.Visibility = isImage ? ViewStates.Visible : ViewStates.Gone;
            _html.Visibility = isImage ? ViewStates.Gone : ViewStates.Visible;

            if (!isImage)
            {
                Loading?.Invoke(this, false);
                return;
            }

            Loading?.Invoke(this, true);
            try
            {
                _image.SetImageBitmap(BitmapFactory.DecodeByteArray(_bytes, 0, _bytes.Length));
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
            Loading?.Invoke(this, false);
        }
    }
}

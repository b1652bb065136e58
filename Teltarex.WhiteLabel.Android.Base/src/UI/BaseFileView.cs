/*
 * Builds an abstract 84×120 dp card that previews a file and stacks an icon, a status image, a
 * count text, a page label and a loading spinner over it in one RelativeLayout. The Type, Html,
 * Bytes, CenterCrop and DisableScroll setters pass straight through to the inner FileDetailView,
 * which does the rendering. Two loading flags drive the one spinner. IsLoading is set from
 * outside, and FileLoading follows the FileDetailView's Loading event. The card claims every touch
 * gesture for itself, so its child views never get touch input.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI
{
    public abstract class BaseFileView : CardView
    {
        /// <summary>
        /// Drawable behind _overlayView, open to derived classes for tinting; its 2 dp corner
        /// radius matches the card's Radius so the overlay stays inside the rounded corners.
        /// </summary>
        protected GradientDrawable _overlay;
        protected ImageView _icon;
        protected ImageView _status;
        protected TextView _count;
        private readonly View _overlayView;
        protected TextView _pages;

        protected FileDetailView _file;
        protected CircleProgressView _loader;
        
        /// <summary>
        /// The two flags are separate so an outside IsLoading and the file's own loading can
        /// overlap; CheckLoader shows the spinner while either is true.
        /// </summary>
        private bool _fileLoading;
        private bool _isLoading;

        public BaseFileView(Context context) : base(context)
        {
            // The card's size is fixed here, and cardContent below repeats the same 84×120 dp so
            // the children lay out against that box.
            LayoutParameters = new ViewGroup.LayoutParams(84.DpToPx(), 120.DpToPx());
            
            SetContentPadding(0,0,0,0);
            Elevation = 0;
            Radius = 2.DpToPx();

            // Children are added in order file, overlay, icon, status, count, loader, pages, and
            // later views draw on top, so the overlay covers the file preview and the spinner sits
            // above the count.
            var cardContent = context.CreateView<RelativeLayout>(84.DpToPx(), 120.DpToPx());
            AddView(cardContent);
            
            _file = context.CreateView<FileDetailView>(ViewBuilder.Match);
            cardContent.AddView(_file);

            _overlayView = context.CreateView<View>(ViewBuilder.Match, ViewBuilder.Match);
            _overlay = new GradientDrawable();
            _overlay.SetCornerRadius(2.DpToPx());
            
            _overlayView.Background = _overlay;
            cardContent.AddView(_overlayView);
            
            _icon = context.CreateView<ImageView>(24.DpToPx(), 24.DpToPx());
            cardContent.AddView(_icon);
            _icon.SetImageDrawable(Images.IconAdd.ToDrawable());
            _icon.CenterInParent();
            
            _status = context.CreateView<ImageView>(24.DpToPx(), 24.DpToPx());
            cardContent.AddView(_status);
            _status.AlignToParent(ViewProperties.XAlign.Right, ViewProperties.YAlign.Bottom);
            _status.SetMarginBottom(4.DpToPx());

            // The count fills the whole card and centers its text, so it lies over the centered
            // add icon rather than beside it.
            _count = context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Match);
            _count.SetSize(Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.ButtonTitleSize);
            _count.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _count.Gravity = GravityFlags.Center;
            _count.SetTextColor(Colors.White.ToColor());
            cardContent.AddView(_count);
            
            _loader = context.CreateView<CircleProgressView>(Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.ButtonLoaderSize);
            _loader.SetColor(Colors.Primary.ToColor());
            _loader.SetThickness(3);
            cardContent.AddView(_loader);
            _loader.CenterInParent();
            // Starts Gone, but CheckLoader only switches between Visible and Invisible, so after
            // the first flag change the spinner keeps its layout space.
            _loader.Visibility = ViewStates.Gone;

            _pages = context.CreateView<TextView>(ViewBuilder.Wrap, ViewBuilder.Wrap);
            _pages.Visibility = ViewStates.Gone;
            _pages.PaintFlags = PaintFlags.UnderlineText;
            _pages.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _pages.SetSize(Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.TabTitleSize);
            _pages.SetTextColor(Colors.Primary.ToColor());
            _pages.SetMarginBottom(24.DpToPx());
            
            cardContent.AddView(_pages);
            _pages.AlignToParent(ViewProperties.XAlign.Right, ViewProperties.YAlign.Bottom);
            
            // This forwards the FileDetailView's loading state into FileLoading and so into the
            // spinner.
            _file.Loading += OnFileLoading;

        }
        
        private void OnFileLoading(object sender, bool e)
        {
            FileLoading = e;
        }

        /// <summary>
        /// Sets the bottom-right _status image, not the centered _icon; null clears the image.
        /// </summary>
        public ZaldeniaImage Icon
        {
            set => _status.SetImageDrawable(value?.ToDrawable());
        }
        
        public bool FileLoading
        {
            get => _fileLoading;
            set
            {
                _fileLoading = value;
                CheckLoader();
            }
        }
        
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                CheckLoader();
            }
        }

        /// <summary>
        /// The visibility change is posted to the main looper, so the flag setters can be called
        /// from any thread. The posted code reads both flags when it runs, so it uses their latest
        /// values. For example, IsLoading false and FileLoading true give Visible, and both false
        /// give Invisible.
        /// </summary>
        private void CheckLoader()
        {
            using var handler = new Handler(Looper.MainLooper);

            handler.Post(() =>
            {
                if (_loader != null)
                {
                    _loader.Visibility = IsLoading || FileLoading ? ViewStates.Visible : ViewStates.Invisible;
                }
            });
        }
        
        public FileType Type
        {
            set => _file.Type = value;
        }
        
        public string Html
        {
            set => _file.Html = value;
        }

        /// <summary>
        /// The null check guards writes to _count; a null value just clears the text.
        /// </summary>
        public string Count
        {
            set
            {
                if (_count != null)
                {
                    _count.Text = value;
                }
            }
        }
        
        public byte[] Bytes
        {
            set => _file.Bytes = value;
        }

        public bool CenterCrop
        {
            set => _file.CenterCrop = value;
        }

        public bool DisableScroll
        {
            set => _file.DisableScroll = value;
        }
        
        /// <summary>
        /// Returning true routes every touch to this card's own OnTouchEvent, so the inner
        /// FileDetailView can't scroll or take taps through this card.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return true;
        }
    }
}

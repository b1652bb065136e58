/*
 * Runs a portrait document-scanning camera screen: a full-screen preview with a contour overlay, a
 * guidance web view, close, auto-snap and flash buttons, a shutter button and a processing
 * overlay. Camera frames go through one contour detector, whose results feed the polygon overlay
 * and, through a delegate, ShowUserGuidance, which maps each detection status to a scan type for
 * the view model. Captured pictures come back through a picture callback delegate, are rotated and
 * re-encoded as JPEG in PictureTaken, and are then handed to the view model's take-picture
 * command. Bindings applied at the end of CreateView drive the guidance text, shutter mode, loader
 * visibility and loader text from the view model, and ShowLoader also stops and restarts the
 * preview.
 */
using System;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Declarations.UI;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Lorvovo;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Core.UI;
using Java.Lang;
using Java.Util.Concurrent;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using IO.Lorvovo.Sdk;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Contourdetector;
using IO.Lorvovo.Sdk.Core.Contourdetector;
using IO.Lorvovo.Sdk.UI;
using IO.Lorvovo.Sdk.UI.Camera;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.SelfArrange
{
    /// <summary>
    /// Activity for CameraViewModel that builds its whole view tree in code and receives the
    /// camera-open notification through ICameraOpenCallback.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class CameraActivity : AppActivity<CameraViewModel>, ICameraOpenCallback
    {
        private LorvovoCameraXView _cameraView;
        private FrameLayout _container;
        private PolygonView _polygonView;
        private ShutterButton _shutterButton;
        private ContourDetectorFrameHandlerWrapper _contourDetectorFrameHandlerWrapper;
        private DocumentAutoSnappingController _autoSnappingController;
        private GradientDrawable _guideBackground;
        private AppWebView _guide;
        private ImageView _autoSnappingToggleButton;
        private ImageView _flashToggleButton;
        private LinearLayout _closeButton;
        private RelativeLayout _loader;
        private TextView _loaderText;
        private ContourDetectorResultDelegate _contourDetectorResultDelegate;
        private PictureCallbackDelegate _pictureCallbackDelegate;
        /// <summary>
        /// Copied from the view model once in CreateView and passed to the auto-snapping
        /// controller; later changes on the view model are not picked up.
        /// </summary>
        private bool _ignoreBadAspectRatio;
        /// <summary>
        /// Flash state is tracked here rather than read back from the camera, so it must change
        /// together with every UseFlash call.
        /// </summary>
        private bool _flashEnabled;
        /// <summary>
        /// Starts false; changed only by the auto-snap toggle button.
        /// </summary>
        private bool _autoSnappingEnabled;
        /// <summary>
        /// Time in milliseconds of the last hint sent to the view model. It starts at 0, so the
        /// first detected frame always passes the throttle.
        /// </summary>
        private long _lastUserGuidanceHint;

        /// <summary>
        /// Builds every view, connects the detector and picture callbacks to the camera view, and
        /// binds to the view model. The camera view is added to the container before the overlays,
        /// so the guide, buttons and loader draw above the preview.
        /// </summary>
        protected override void CreateView()
        {
            _container = Zaldenia.Android.UI.ViewBuilder.CreateView<FrameLayout>(this, Zaldenia.Android.UI.ViewBuilder.Match, Zaldenia.Android.UI.ViewBuilder.Match);
            View.AddView(_container);

            _ignoreBadAspectRatio = ViewModel.IgnoreBadAspectRatio;

            _cameraView = Zaldenia.Android.UI.ViewBuilder.CreateView<LorvovoCameraXView>(this, Zaldenia.Android.UI.ViewBuilder.Match, Zaldenia.Android.UI.ViewBuilder.Match);
            _container.AddView(_cameraView);
            _cameraView.LockToPortrait(true);

            _polygonView = Zaldenia.Android.UI.ViewBuilder.CreateView<PolygonView>(this, Zaldenia.Android.UI.ViewBuilder.Match, Zaldenia.Android.UI.ViewBuilder.Match);
            // The polygon overlay is a child of the camera view rather than of the container, so
            // it covers exactly the preview area.
            _cameraView.AddView(_polygonView);
            _polygonView.SetStrokeWidth(3);
            _polygonView.SetStrokeColor(Colors.Warning.ToColor());
            _polygonView.SetStrokeColorOK(Colors.Success.ToColor());

            _guideBackground = new GradientDrawable();
            _guideBackground.SetColor(Color.Transparent);
            _guideBackground.SetCornerRadius(Dimensions.NotificationRadius);
            _guide = Zaldenia.Android.UI.ViewBuilder.CreateView<AppWebView>(this, Zaldenia.Android.UI.ViewBuilder.Match, Zaldenia.Android.UI.ViewBuilder.Wrap);
            _guide.SetBackgroundColor(Color.Transparent);
            _guide.SetMargins(Dimensions.Padding);
            _container.AddView(_guide);
            ((FrameLayout.LayoutParams)_guide.LayoutParameters).Gravity = GravityFlags.Center;


            GradientDrawable backgroundDrawable = new GradientDrawable();
            backgroundDrawable.SetColor(ColorUtils.SetTransparency(Color.Black, 50));
            backgroundDrawable.SetCornerRadius(Dimensions.NavigationBarHeight / 2f);
            _closeButton = Zaldenia.Android.UI.ViewBuilder.CreateView<LinearLayout>(this, Dimensions.NavigationBarHeight);
            _closeButton.Background = backgroundDrawable;
            _container.AddView(_closeButton);
            ((FrameLayout.LayoutParams)_closeButton.LayoutParameters).Gravity = GravityFlags.Left | GravityFlags.Top;
            _closeButton.SetMarginLeft(Dimensions.Padding);
            // Adds the status bar height so the button sits below the status bar instead of under
            // it.
            _closeButton.SetMarginTop(ScreenUtils.GetStatusBarHeight() + Dimensions.Padding);
            _closeButton.SetGravity(GravityFlags.Center);

            ImageView closeButtonImage = Zaldenia.Android.UI.ViewBuilder.CreateView<ImageView>(this, Dimensions.NavigationBarCameraIconSize);
            closeButtonImage.SetImageDrawable(Images.IconClose.ToDrawable());
            closeButtonImage.SetColorFilter(Colors.White.ToColor());
            _closeButton.AddView(closeButtonImage);

            _closeButton.Click += OnCloseButtonClick;

            _autoSnappingToggleButton = Zaldenia.Android.UI.ViewBuilder.CreateView<ImageView>(this, ViewExtensions.DpToPx(32));
            _container.AddView(_autoSnappingToggleButton);
            ((FrameLayout.LayoutParams)_autoSnappingToggleButton.LayoutParameters).Gravity = GravityFlags.Left | GravityFlags.Bottom;
            _autoSnappingToggleButton.SetMarginLeft(Dimensions.Padding);
            _autoSnappingToggleButton.SetMarginBottom(Dimensions.Padding);
            _autoSnappingToggleButton.SetImageDrawable(Images.IconAutoSnapSelected.ToDrawable());
            _autoSnappingToggleButton.SetColorFilter(Colors.White.ToColor(), PorterDuff.Mode.SrcAtop);
            _autoSnappingToggleButton.Click += OnToggleAutoSnapButtonClick;
            // Starts hidden; nothing else in this class makes it visible again.
            _autoSnappingToggleButton.Visibility = ViewStates.Gone;

            _flashToggleButton = Zaldenia.Android.UI.ViewBuilder.CreateView<ImageView>(this, ViewExtensions.DpToPx(32));
            _container.AddView(_flashToggleButton);
            ((FrameLayout.LayoutParams)_flashToggleButton.LayoutParameters).Gravity = GravityFlags.Right | GravityFlags.Bottom;
            _flashToggleButton.SetMarginRight(Dimensions.Padding);
            _flashToggleButton.SetMarginBottom(Dimensions.Padding);
            _flashToggleButton.SetImageDrawable(Images.IconFlash.ToDrawable());
            _flashToggleButton.SetColorFilter(Colors.White.ToColor(), PorterDuff.Mode.SrcAtop);
            _flashToggleButton.Click += OnToggleFlashButtonClick;

            _shutterButton = Zaldenia.Android.UI.ViewBuilder.CreateView<ShutterButton>(this, ViewExtensions.DpToPx(64));
            _container.AddView(_shutterButton);
            _shutterButton.Elevation = ViewExtensions.DpToPx(5);
            ((FrameLayout.LayoutParams)_shutterButton.LayoutParameters).Gravity = GravityFlags.CenterHorizontal | GravityFlags.Bottom;
            _shutterButton.SetMarginBottom(Dimensions.Padding);

            // One detector instance is shared by the frame handler wrapper and the auto-snapping
            // controller.
            ContourDetector detector = new LorvovoSDK(this).CreateContourDetector();

            _contourDetectorFrameHandlerWrapper = new ContourDetectorFrameHandlerWrapper(this, detector);
            _contourDetectorResultDelegate = new ContourDetectorResultDelegate();
            // ShowUserGuidance receives every non-null detection result from this delegate.
            _contourDetectorResultDelegate.ContourDetected += ShowUserGuidance;
            _contourDetectorFrameHandlerWrapper.AddResultHandler(_contourDetectorResultDelegate);
            LorvovoCameraXViewWrapper.Attach(_cameraView, _contourDetectorFrameHandlerWrapper);
            // The polygon view gets results straight from the inner frame handler, so it keeps
            // drawing outlines even when the hint throttle drops a frame.
            _contourDetectorFrameHandlerWrapper.FrameHandler.AddResultHandler(_polygonView.ContourDetectorResultHandler);
            _contourDetectorFrameHandlerWrapper.FrameHandler.SetAcceptedAngleScore(70);
            _contourDetectorFrameHandlerWrapper.FrameHandler.SetAcceptedSizeScore(80);
            _autoSnappingController = DocumentAutoSnappingController.Attach(_cameraView, detector);
            _autoSnappingController.SetIgnoreBadAspectRatio(_ignoreBadAspectRatio);
            // Auto-snapping follows the view model's shutter mode here, not _autoSnappingEnabled.
            _autoSnappingController.Enabled = !ViewModel.ShutterModeManual;

            _pictureCallbackDelegate = new PictureCallbackDelegate();
            _pictureCallbackDelegate.OnPictureTakenHandler += ProcessTakenPicture;
            _cameraView.AddPictureCallback(_pictureCallbackDelegate);

            _cameraView.SetCameraOpenCallback(this);
            _shutterButton.Click += OnShutterButtonClick;
            // Only a starting value; the binding below then sets Manual from CanTakePicture.
            _shutterButton.Manual = false;
            // Deferred with Post so it runs on the UI thread after the current pass; with
            // _autoSnappingEnabled still false it shows the IconAutoSnapSelected icon.
            _shutterButton.Post(() =>
            {
                SetAutoSnapEnabled(_autoSnappingEnabled);
            });

            _loader = Zaldenia.Android.UI.ViewBuilder.CreateView<RelativeLayout>(this, Zaldenia.Android.UI.ViewBuilder.Match, Zaldenia.Android.UI.ViewBuilder.Match);
            _loader.SetBackgroundColor(ColorUtils.SetTransparency(Color.Black, 80));
            _container.AddView(_loader);
            // A higher elevation than the shutter button's 5 dp keeps the loader drawn above it.
            _loader.Elevation = ViewExtensions.DpToPx(6);

            LinearLayout loaderContainer = Zaldenia.Android.UI.ViewBuilder.CreateView<LinearLayout>(this, Zaldenia.Android.UI.ViewBuilder.Wrap);
            loaderContainer.Orientation = Orientation.Vertical;
            loaderContainer.SetGravity(GravityFlags.Center);
            CircleProgressView loader = Zaldenia.Android.UI.ViewBuilder.CreateView<CircleProgressView>(this, Dimensions.ButtonLoaderSize);
            loader.SetThickness(3);
            loader.SetColor(Colors.White.ToColor());
            loader.SetMarginBottom(Dimensions.Padding);
            _loaderText = Zaldenia.Android.UI.ViewBuilder.CreateView<TextView>(this, Zaldenia.Android.UI.ViewBuilder.Wrap);
            _loaderText.SetFont(Base.Common.Resources.Fonts.Title);
            _loaderText.SetSize(Dimensions.FontH3);
            _loaderText.SetTextColor(Colors.White.ToColor());
            loaderContainer.AddView(loader);
            loaderContainer.AddView(_loaderText);
            _loader.AddView(loaderContainer);
            loaderContainer.CenterInParent();
            _loader.Visibility = ViewStates.Gone;
                
            // None of the bindings below take effect until set.Apply() runs.
            var set = this.CreateBindingSet<CameraActivity, CameraViewModel>();
            set.Bind(this)
                .For(nameof(DisplayGuidance))
                .To(x => x.DisplayGuidance);

            set.Bind(_shutterButton)
                .For(nameof(_shutterButton.Manual))
                .To(x => x.CanTakePicture);

            set.Bind(this)
                .For(nameof(ShowLoader))
                .To(x => x.IsProcessingImage);

            set.Bind(_loaderText)
                .For(nameof(_loaderText.Text))
                .To(x => x.T_ProcessingImage);

            set.Apply();
        }

        /// <summary>
        /// Set-only target of the IsProcessingImage binding. Visibility changes go through
        /// RunOnUiThread, but the preview is stopped or started straight away on the calling
        /// thread.
        /// </summary>
        public bool ShowLoader
        {
            set
            {
                RunOnUiThread(() =>
                {
                    _loader.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                    // The guide and the loader are never shown together: showing one hides the
                    // other.
                    _guide.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                });

                if (value)
                {
                    _cameraView.StopPreview();
                }
                else
                {
                    _cameraView.StartPreview();
                }
            }
        }

        /// <summary>
        /// Treats the close button exactly like a back press, so it follows the same navigation
        /// path.
        /// </summary>
        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            this.OnBackPressed();
        }

        /// <summary>
        /// Bound to the view model's DisplayGuidance. Null or empty hides the guide, but the value
        /// is still assigned to Data.
        /// </summary>
        public string DisplayGuidance
        {
            set
            {
                _guide.Visibility = !string.IsNullOrEmpty(value) ? ViewStates.Visible : ViewStates.Gone;
                _guide.Data = value;
            }
        }

        /// <summary>
        /// Only recolors _guideBackground; null values are ignored and leave the current color in
        /// place.
        /// </summary>
        public ZaldeniaColor GuidanceBackgroundColor
        {
            set
            {
                if (value != null)
                    _guideBackground.SetColor(value.ToColor());
            }
        }

        /// <summary>
        /// The parameter only picks the toggle icon: true shows IconAutoSnap and false shows
        /// IconAutoSnapSelected. Controller state always comes from ShutterModeManual, and frame
        /// detection, the polygon view and the guide are switched on on every call.
        /// </summary>
        protected void SetAutoSnapEnabled(bool enabled)
        {
            _autoSnappingController.Enabled = !ViewModel.ShutterModeManual;
            _contourDetectorFrameHandlerWrapper.FrameHandler.Enabled = true;
            _polygonView.Visibility = ViewStates.Visible;
            _autoSnappingToggleButton.SetImageDrawable(enabled ? Images.IconAutoSnap.ToDrawable() : Images.IconAutoSnapSelected.ToDrawable());
            // Shows the guide even when DisplayGuidance last hid it for an empty value.
            _guide.Visibility = ViewStates.Visible;
        }

        private void OnToggleAutoSnapButtonClick(object sender, EventArgs e)
        {
            _autoSnappingEnabled = !_autoSnappingEnabled;
            SetAutoSnapEnabled(_autoSnappingEnabled);
        }

        private void OnToggleFlashButtonClick(object sender, EventArgs e)
        {
            // Passes the negated current state, then flips the flag, so the icon reflects the
            // state just sent to the camera.
            _cameraView.UseFlash(!_flashEnabled);
            _flashEnabled = !_flashEnabled;
            _flashToggleButton.SetImageDrawable(_flashEnabled ? Images.IconFlashSelected.ToDrawable() : Images.IconFlash.ToDrawable());
        }

        private void OnShutterButtonClick(object sender, EventArgs e)
        {
            // The picture comes back asynchronously through _pictureCallbackDelegate and
            // ProcessTakenPicture, not as a return value.
            _cameraView.TakePicture(false);
        }

        /// <summary>
        /// Carries one detected frame from the detector result delegate to ShowUserGuidance.
        /// </summary>
        public class ContourDetectorEventArgs : EventArgs
        {
            public ContourDetectorFrameHandler.DetectedFrame Frame { get; set; }
        }

        /// <summary>
        /// Adapts the detector's result-handler callback into a .NET event.
        /// </summary>
        private class ContourDetectorResultDelegate : ContourDetectorResultHandlerWrapper
        {
            public EventHandler<ContourDetectorEventArgs> ContourDetected;

            /// <summary>
            /// Null results are dropped and the license error argument is not used. The method
            /// always returns false.
            /// </summary>
            public override bool HandleResult(ContourDetectorFrameHandler.DetectedFrame result, SdkLicenseError error)
            {
                if (result != null)
                    ContourDetected?.Invoke(this, new ContourDetectorEventArgs { Frame = result });

                return false;
            }
        }

        private class PictureCallbackEventArgs : EventArgs
        {
            public byte[] Image { get; set; }
            public int ImageOrientation { get; set; }
        }

        /// <summary>
        /// Adapts the camera view's picture callback into a .NET event carrying the JPEG bytes and
        /// the orientation from the capture info.
        /// </summary>
        private class PictureCallbackDelegate : IO.Lorvovo.Sdk.Camera.PictureCallback
        {
            public EventHandler<PictureCallbackEventArgs> OnPictureTakenHandler;

            public override void OnPictureTaken(byte[] image, CaptureInfo captureInfo)
            {
                OnPictureTakenHandler?.Invoke(this, new PictureCallbackEventArgs
                {
                    Image = image,
                    ImageOrientation = captureInfo.ImageOrientation
                });
            }
        }

        /// <summary>
        /// PictureTaken is async void, so it returns at its first awaited step. IsProcessingImage
        /// can therefore become true, showing the loader and stopping the preview, before
        /// C_TakePicture runs.
        /// </summary>
        private void ProcessTakenPicture(object sender, PictureCallbackEventArgs e)
        {
            PictureTaken(e.Image, e.ImageOrientation);
            ViewModel.IsProcessingImage = true;
        }

        /// <summary>
        /// Rotates and re-encodes the captured bytes before handing them to C_TakePicture. If
        /// decoding yields null, rotation and re-encoding are skipped and the raw capture is
        /// passed on.
        /// </summary>
        public async void PictureTaken(byte[] image, int imageOrientation)
        {
            BitmapFactory.Options options = new BitmapFactory.Options();
            // A sample size of 1 decodes the picture at full resolution.
            options.InSampleSize = 1;
            Bitmap picture = BitmapFactory.DecodeByteArray(image, 0, image.Length, options);
            // Only positive orientations rotate the picture; 0 or negative values leave it as
            // decoded.
            if (imageOrientation > 0 && picture != null)
            {
                Matrix matrix = new Matrix();
                // The orientation value is used as degrees of rotation about the bitmap's center.
                matrix.SetRotate(imageOrientation, picture.Width / 2.0f, picture.Height / 2.0f);
                // CreateBitmap with a matrix sizes the result to the rotated bounds. For example,
                // a 4000x3000 capture rotated by 90 becomes 3000x4000.
                picture = Bitmap.CreateBitmap(picture, 0, 0, picture.Width, picture.Height, matrix, false);
            }

            if (picture != null)
            {
                await using (var stream = new System.IO.MemoryStream())
                {
                    // Re-encodes at JPEG quality 100, replacing the original bytes with the
                    // rotated version.
                    await picture.CompressAsync(Bitmap.CompressFormat.Jpeg, 100, stream);
                    image = stream.ToArray();
                }
            }

            // Runs with the re-encoded bytes, or with the original capture if decoding failed.
            ViewModel.C_TakePicture.Execute(image);
        }

        /// <summary>
        /// Turns a detection status into a LorvovoScanType for C_ScanImage. Any status not listed
        /// below is sent as None.
        /// </summary>
        private void ShowUserGuidance(object sender, ContourDetectorEventArgs e)
        {
            DetectionStatus detectionResult = e.Frame.DetectionStatus;

            /* Limit hints to 400ms to avoid message flooding */
            if (JavaSystem.CurrentTimeMillis() - _lastUserGuidanceHint < 400)
                return;

            var scanType = LorvovoScanType.None;

            if (detectionResult == DetectionStatus.Ok)
            {
                scanType = LorvovoScanType.Ok;
            }
            else if (detectionResult == DetectionStatus.OkButTooSmall)
            {
                scanType = LorvovoScanType.OkButTooSmall;
            }
            else if (detectionResult == DetectionStatus.OkButBadAngles)
            {
                scanType = LorvovoScanType.OkButBadAngles;
            }
            else if (detectionResult == DetectionStatus.OkButBadAspectRatio)
            {
                scanType = LorvovoScanType.OkButBadAspectRatio;
            }
            else if (detectionResult == DetectionStatus.OkOffCenter)
            {
                scanType = LorvovoScanType.OkButOffCenter;
            }
            else if (detectionResult == DetectionStatus.ErrorNothingDetected)
            {
                scanType = LorvovoScanType.ErrorNothingDetected;
            }
            else if (detectionResult == DetectionStatus.ErrorTooNoisy)
            {
                scanType = LorvovoScanType.ErrorTooNoisy;
            }
            else if (detectionResult == DetectionStatus.ErrorTooDark)
            {
                scanType = LorvovoScanType.ErrorTooDark;

            }

            ViewModel.C_ScanImage.Execute(scanType);
            // The timestamp is updated only when a hint is actually sent, so dropped frames do not
            // extend the window. For example, after a hint at t=1000, a frame at 1300 is dropped
            // and a frame at 1400 goes through.
            _lastUserGuidanceHint = JavaSystem.CurrentTimeMillis();
        }

        /// <summary>
        /// Called by the camera view once the camera is open. The shutter-sound and focus settings
        /// are applied 500 ms later through PostDelayed on the camera view, not immediately.
        /// </summary>
        public void OnCameraOpened()
        {
            _cameraView.PostDelayed(() =>
            {
                _cameraView.SetShutterSound(false);
                _cameraView.ContinuousFocus();
            }, 500);
        }
    }
}

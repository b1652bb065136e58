// Stand-in for the Lorvovo scanner SDK's camera screen parts (not served here): the members the app's
// document camera (Android.Declarations' CameraActivity) calls that no binding folder binds: the camera view,
// the polygon overlay, the contour detector's frame handler and its result handlers, auto-snapping and
// the picture callback. There is no camera on this host: the camera view opens at once (its open
// callback runs when it is attached) and a picture is what the host's camera delivers
// (Android.App.DeviceCamera.TakePicture: the host's picture file, else a blank page); no preview frames
// come, so no contour is ever detected.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Contourdetector;
using IO.Lorvovo.Sdk.Core.Contourdetector;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera
{
	public partial class CaptureInfo
	{
		public CaptureInfo (int imageOrientation)
			: this (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
			ImageOrientation = imageOrientation;
		}

		/// <summary>Clockwise rotation of the picture in degrees (0, 90, 180, 270).</summary>
		public int ImageOrientation { get; set; }
	}

	public partial interface ICameraOpenCallback
	{
		void OnCameraOpened ();
	}

	internal partial class ICameraOpenCallbackInvoker
	{
		public void OnCameraOpened ()
		{
		}
	}

	/// <summary>Receives the pictures the camera view takes.</summary>
	public abstract class PictureCallback : global::Java.Lang.Object
	{
		protected PictureCallback ()
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
		}

		public abstract void OnPictureTaken (byte[] image, CaptureInfo captureInfo);
	}
}

namespace IO.Lorvovo.Sdk.Contourdetector
{
	/// <summary>A licence problem reported with a detection result.</summary>
	public class SdkLicenseError : global::Java.Lang.Object
	{
		public SdkLicenseError (string message)
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
			Message = message;
		}

		public string Message { get; }
	}

	/// <summary>Handles what the contour detector found in a preview frame; true consumes the result.</summary>
	public abstract class ContourDetectorResultHandlerWrapper : global::Java.Lang.Object
	{
		protected ContourDetectorResultHandlerWrapper ()
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
		}

		public abstract bool HandleResult (ContourDetectorFrameHandler.DetectedFrame result, SdkLicenseError error);
	}

	/// <summary>Runs the contour detector on preview frames and hands each result to its handlers in order.</summary>
	public class ContourDetectorFrameHandler : global::Java.Lang.Object
	{
		readonly List<ContourDetectorResultHandlerWrapper> handlers = new List<ContourDetectorResultHandlerWrapper> ();

		public ContourDetectorFrameHandler (ContourDetector detector)
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
			Detector = detector;
		}

		public ContourDetector Detector { get; }

		public bool Enabled { get; set; } = true;

		/// <summary>Lowest angle score (0-100) a polygon needs to count as OK.</summary>
		public double AcceptedAngleScore { get; private set; } = 75;

		/// <summary>Lowest size score (0-100) a polygon needs to count as OK.</summary>
		public double AcceptedSizeScore { get; private set; } = 80;

		public void SetAcceptedAngleScore (double score) => AcceptedAngleScore = score;

		public void SetAcceptedSizeScore (double score) => AcceptedSizeScore = score;

		public void AddResultHandler (ContourDetectorResultHandlerWrapper handler)
		{
			if (handler != null && !handlers.Contains (handler))
				handlers.Add (handler);
		}

		public void RemoveResultHandler (ContourDetectorResultHandlerWrapper handler) => handlers.Remove (handler);

		/// <summary>Hands a detection result to the handlers until one consumes it (nothing while disabled).</summary>
		public void Handle (DetectedFrame frame, SdkLicenseError error = null)
		{
			if (!Enabled)
				return;
			foreach (var handler in handlers.ToArray ())
				if (handler.HandleResult (frame, error))
					break;
		}

		/// <summary>One analysed preview frame.</summary>
		public class DetectedFrame : global::Java.Lang.Object
		{
			public DetectedFrame (DetectionStatus detectionStatus, IList<PointF> polygon)
				: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
			{
				DetectionStatus = detectionStatus;
				Polygon = polygon ?? new List<PointF> ();
			}

			public DetectionStatus DetectionStatus { get; }

			public IList<PointF> Polygon { get; }
		}
	}

	/// <summary>Connects a contour detector to a camera view through a frame handler.</summary>
	public class ContourDetectorFrameHandlerWrapper : global::Java.Lang.Object
	{
		public ContourDetectorFrameHandlerWrapper (Context context, ContourDetector detector)
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
			FrameHandler = new ContourDetectorFrameHandler (detector);
		}

		public ContourDetectorFrameHandler FrameHandler { get; }

		public void AddResultHandler (ContourDetectorResultHandlerWrapper handler) => FrameHandler.AddResultHandler (handler);
	}

	/// <summary>Takes a picture by itself once the detected document is steady and OK.</summary>
	public class DocumentAutoSnappingController : global::Java.Lang.Object
	{
		DocumentAutoSnappingController (IO.Lorvovo.Sdk.UI.Camera.LorvovoCameraXView cameraView, ContourDetector detector)
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
			CameraView = cameraView;
			Detector = detector;
		}

		public static DocumentAutoSnappingController Attach (IO.Lorvovo.Sdk.UI.Camera.LorvovoCameraXView cameraView, ContourDetector detector) =>
			new DocumentAutoSnappingController (cameraView, detector);

		public IO.Lorvovo.Sdk.UI.Camera.LorvovoCameraXView CameraView { get; }

		public ContourDetector Detector { get; }

		public bool Enabled { get; set; } = true;

		public bool IgnoreBadAspectRatio { get; private set; }

		public void SetIgnoreBadAspectRatio (bool ignore) => IgnoreBadAspectRatio = ignore;
	}
}

namespace IO.Lorvovo.Sdk.UI
{
	/// <summary>Overlay that draws the detected document polygon, in the OK colour when the frame is OK.</summary>
	public class PolygonView : global::Android.Views.View
	{
		public PolygonView (Context context) : base (context)
		{
			ContourDetectorResultHandler = new PolygonResultHandler (this);
		}

		public int StrokeWidth { get; private set; }

		public Color StrokeColor { get; private set; }

		public Color StrokeColorOK { get; private set; }

		/// <summary>The last polygon shown (empty: none).</summary>
		public IList<PointF> Polygon { get; private set; } = new List<PointF> ();

		public bool PolygonOK { get; private set; }

		/// <summary>Add this to a frame handler so the overlay follows the detection.</summary>
		public ContourDetectorResultHandlerWrapper ContourDetectorResultHandler { get; }

		public void SetStrokeWidth (int width) => StrokeWidth = width;

		public void SetStrokeColor (Color color) => StrokeColor = color;

		public void SetStrokeColorOK (Color color) => StrokeColorOK = color;

		class PolygonResultHandler : ContourDetectorResultHandlerWrapper
		{
			readonly PolygonView view;

			public PolygonResultHandler (PolygonView view)
			{
				this.view = view;
			}

			public override bool HandleResult (ContourDetectorFrameHandler.DetectedFrame result, SdkLicenseError error)
			{
				view.Polygon = result?.Polygon ?? new List<PointF> ();
				view.PolygonOK = result?.DetectionStatus == DetectionStatus.Ok;
				view.Invalidate ();
				return false;
			}
		}
	}
}

namespace IO.Lorvovo.Sdk.UI.Camera
{
	/// <summary>
	/// The camera preview. Taking a picture hands what the device camera delivers
	/// (<see cref="Android.App.DeviceCamera.TakePicture"/>) to the picture callbacks.
	/// </summary>
	public class LorvovoCameraXView : FrameLayout
	{
		readonly List<PictureCallback> pictureCallbacks = new List<PictureCallback> ();
		ICameraOpenCallback openCallback;

		public LorvovoCameraXView (Context context) : base (context)
		{
		}

		/// <summary>Orientation reported with the pictures (degrees clockwise).</summary>
		public static int PictureOrientation { get; set; }

		public bool IsPreviewing { get; private set; }

		public bool IsPortraitLocked { get; private set; }

		public bool FlashEnabled { get; private set; }

		public bool ShutterSound { get; private set; } = true;

		public bool IsContinuousFocus { get; private set; }

		internal ContourDetectorFrameHandlerWrapper FrameHandlerWrapper { get; set; }

		public void LockToPortrait (bool locked) => IsPortraitLocked = locked;

		public void UseFlash (bool enabled) => FlashEnabled = enabled;

		public void SetShutterSound (bool enabled) => ShutterSound = enabled;

		public void ContinuousFocus () => IsContinuousFocus = true;

		public void StartPreview () => IsPreviewing = true;

		public void StopPreview () => IsPreviewing = false;

		public void AddPictureCallback (PictureCallback callback)
		{
			if (callback != null && !pictureCallbacks.Contains (callback))
				pictureCallbacks.Add (callback);
		}

		public void RemovePictureCallback (PictureCallback callback) => pictureCallbacks.Remove (callback);

		/// <summary>The camera opens as soon as the view is on screen; the callback runs then (or now, if it already is).</summary>
		public void SetCameraOpenCallback (ICameraOpenCallback callback)
		{
			openCallback = callback;
			if (IsAttachedToWindow)
				Post (() => openCallback?.OnCameraOpened ());
		}

		protected override void OnAttachedToWindow ()
		{
			base.OnAttachedToWindow ();
			IsPreviewing = true;
			if (openCallback != null)
				Post (() => openCallback?.OnCameraOpened ());
		}

		public void TakePicture (bool acquireFocus)
		{
			var picture = global::Android.App.DeviceCamera.TakePicture ();
			if (picture == null)
				return;
			var info = new CaptureInfo (PictureOrientation);
			foreach (var callback in pictureCallbacks.ToArray ())
				callback.OnPictureTaken (picture, info);
		}
	}

	/// <summary>Feeds the camera view's preview frames to a contour detector's frame handler.</summary>
	public static class LorvovoCameraXViewWrapper
	{
		public static void Attach (LorvovoCameraXView cameraView, ContourDetectorFrameHandlerWrapper frameHandlerWrapper)
		{
			if (cameraView != null)
				cameraView.FrameHandlerWrapper = frameHandlerWrapper;
		}
	}
}

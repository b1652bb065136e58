// Stand-in for the Lorvovo scanner SDK (not served here): the members the app's declaration scanner
// (Core.Declarations' LorvoVoController, ViewModels/Lorvovo/CameraViewModel) calls that no binding folder binds.
// The scanner is a device: the picture comes from whoever drives the camera screen (a test or the
// host), and these parts work on that picture as a plain stand-in: the contour detector takes the
// whole picture as the document, the quality analyzer grades it by its resolution, the image
// processor crops it by the polygon. The licence is the SDK's own Java check: with no SDK here no
// licence is valid, so the app keeps its non-scanner path (no key, no bypass).
// Also the Android build's generated resource designer base (_Microsoft.Android.Resource.Designer),
// which the Core.Declarations part's Resource.Designer.cs derives from.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	// Outcome of one detection: the status and, when something was found, its polygon with
	// corners as fractions (0..1) of the picture's width and height.
	public sealed partial class DetectionResult {
		internal DetectionResult (DetectionStatus status, IList<PointF> polygonF)
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
			Status = status;
			PolygonF = polygonF;
		}

		public DetectionStatus Status { get; }

		public IList<PointF> PolygonF { get; }
	}

	[Register ("io/lorvovo/sdk/core/contourdetector/DetectionStatus", DoNotGenerateAcw=true)]
	public sealed partial class DetectionStatus : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/contourdetector/DetectionStatus", typeof (DetectionStatus));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		internal DetectionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// One stable constant per name, as the JVM keeps one object per enum constant.
		static DetectionStatus Constant (string name) =>
			new DetectionStatus (JniHandleTable.Named ("io/lorvovo/sdk/core/contourdetector/DetectionStatus::" + name + ".Lio/lorvovo/sdk/core/contourdetector/DetectionStatus;"), JniHandleOwnership.DoNotTransfer);

		public static DetectionStatus Ok { get; } = Constant ("OK");
		public static DetectionStatus OkButTooSmall { get; } = Constant ("OK_BUT_TOO_SMALL");
		public static DetectionStatus OkButBadAngles { get; } = Constant ("OK_BUT_BAD_ANGLES");
		public static DetectionStatus OkButBadAspectRatio { get; } = Constant ("OK_BUT_BAD_ASPECT_RATIO");
		public static DetectionStatus OkOffCenter { get; } = Constant ("OK_OFF_CENTER");
		public static DetectionStatus ErrorNothingDetected { get; } = Constant ("ERROR_NOTHING_DETECTED");
		public static DetectionStatus ErrorTooDark { get; } = Constant ("ERROR_TOO_DARK");
		public static DetectionStatus ErrorTooNoisy { get; } = Constant ("ERROR_TOO_NOISY");
	}

	public partial class ContourDetector {
		public ContourDetector ()
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
		}

		/// <summary>
		/// The whole picture counts as the document (corners at 0 and 1); a missing, recycled or
		/// empty picture gives ErrorNothingDetected with no polygon.
		/// </summary>
		public DetectionResult Detect (Bitmap bitmap)
		{
			if (bitmap == null || bitmap.IsRecycled || bitmap.Width <= 0 || bitmap.Height <= 0)
				return new DetectionResult (DetectionStatus.ErrorNothingDetected, null);

			return new DetectionResult (DetectionStatus.Ok, new List<PointF> {
				new PointF (0f, 0f),
				new PointF (1f, 0f),
				new PointF (1f, 1f),
				new PointF (0f, 1f),
			});
		}
	}
}

namespace IO.Lorvovo.Sap
{
	public partial class SdkLicenseInfo {
		/// <summary>
		/// Decided by the SDK's licence check, which is not here: no licence is valid.
		/// </summary>
		public bool IsValid => false;
	}
}

namespace IO.Lorvovo.Sdk.Process.Model
{
	[Register ("io/lorvovo/sdk/process/model/DocumentQualityResult", DoNotGenerateAcw=true)]
	public sealed partial class DocumentQualityResult : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/process/model/DocumentQualityResult", typeof (DocumentQualityResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		internal DocumentQualityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static DocumentQualityResult Constant (string name) =>
			new DocumentQualityResult (JniHandleTable.Named ("io/lorvovo/sdk/process/model/DocumentQualityResult::" + name + ".Lio/lorvovo/sdk/process/model/DocumentQualityResult;"), JniHandleOwnership.DoNotTransfer);

		public static DocumentQualityResult NoDocument { get; } = Constant ("NO_DOCUMENT");
		public static DocumentQualityResult VeryPoor { get; } = Constant ("VERY_POOR");
		public static DocumentQualityResult Poor { get; } = Constant ("POOR");
		public static DocumentQualityResult Reasonable { get; } = Constant ("REASONABLE");
		public static DocumentQualityResult Good { get; } = Constant ("GOOD");
		public static DocumentQualityResult Excellent { get; } = Constant ("EXCELLENT");
	}
}

namespace IO.Lorvovo.Sdk.Process
{
	using IO.Lorvovo.Sdk.Process.Model;

	[Register ("io/lorvovo/sdk/process/DocumentQualityAnalyzer", DoNotGenerateAcw=true)]
	public partial class DocumentQualityAnalyzer : global::Java.Lang.Object {
		public DocumentQualityAnalyzer ()
		{
		}

		/// <summary>
		/// Grades the picture by how many pixels the text has to be read from (no pixels are
		/// decoded here): from 2 megapixels Excellent, 1 Good, 0.5 Reasonable, 0.2 Poor, else
		/// VeryPoor; no picture is NoDocument. The orientation does not change the pixel count.
		/// </summary>
		public DocumentQualityResult AnalyzeInBitmap (Bitmap bitmap, int orientation)
		{
			if (bitmap == null || bitmap.IsRecycled || bitmap.Width <= 0 || bitmap.Height <= 0)
				return DocumentQualityResult.NoDocument;

			long pixels = (long) bitmap.Width * bitmap.Height;

			if (pixels >= 2_000_000)
				return DocumentQualityResult.Excellent;
			if (pixels >= 1_000_000)
				return DocumentQualityResult.Good;
			if (pixels >= 500_000)
				return DocumentQualityResult.Reasonable;
			if (pixels >= 200_000)
				return DocumentQualityResult.Poor;
			return DocumentQualityResult.VeryPoor;
		}
	}

	public partial class ImageProcessor {
		Bitmap processed;

		public ImageProcessor (Bitmap bitmap)
			: base (JniHandleTable.NewHandle (), JniHandleOwnership.DoNotTransfer)
		{
			processed = bitmap ?? throw new ArgumentNullException (nameof (bitmap));
		}

		/// <summary>
		/// Cuts the picture to the polygon's bounding box (corners as fractions of the picture).
		/// A polygon that covers the whole picture keeps the picture as it is, encoded bytes
		/// included; fewer than three corners leave it untouched.
		/// </summary>
		public ImageProcessor Crop (IList<PointF> polygonF)
		{
			if (polygonF == null || polygonF.Count < 3)
				return this;

			float Clamp (float v) => Math.Min (1f, Math.Max (0f, v));
			float left = Clamp (polygonF.Min (p => p.X)), right = Clamp (polygonF.Max (p => p.X));
			float top = Clamp (polygonF.Min (p => p.Y)), bottom = Clamp (polygonF.Max (p => p.Y));

			int x = (int) Math.Round (left * processed.Width), y = (int) Math.Round (top * processed.Height);
			int width = Math.Max (1, (int) Math.Round ((right - left) * processed.Width));
			int height = Math.Max (1, (int) Math.Round ((bottom - top) * processed.Height));

			if (x == 0 && y == 0 && width >= processed.Width && height >= processed.Height)
				return this;

			processed = Bitmap.CreateBitmap (processed, x, y, Math.Min (width, processed.Width - x), Math.Min (height, processed.Height - y));
			return this;
		}

		public Bitmap ProcessedBitmap () => processed;
	}
}

namespace _Microsoft.Android.Resource.Designer
{
	// Base of each Android part's Resource class; the ids live in the parts' own Resource classes.
	public partial class Resource
	{
	}
}

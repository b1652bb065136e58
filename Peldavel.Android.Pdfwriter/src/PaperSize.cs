/*
 * Page dimensions for common paper formats, kept as integer constants. Most are in PDF points at
 * DefaultPdfDpi, 72 per inch, with A4 also given in inches and as pixel counts at PrintPdfDpi.
 * Each Register attribute carries the Java field name, but the values themselves are C# constants,
 * so reading them makes no JNI call. The class can also be created as a wrapper over a Java
 * PaperSize object through the same static _members table. For example, A4Width 595 / 72 ≈ 8.26
 * inches, which is close to A4WidthInInches 8.27.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Peldavel.Android.Pdfwriter {
	[Register ("peldavel/android/pdfwriter/PaperSize", DoNotGenerateAcw=true)]
	public class PaperSize : global::Java.Lang.Object {
		/// <summary>
		/// C# const values are copied into calling code at compile time, so callers must be rebuilt
		/// after a change here. In the A series, the height of one size usually equals the width of
		/// the next larger size, as with A4Height 842 = A3Width 842.
		/// </summary>
		[Register ("A0_HEIGHT")]
		public const int A0Height = (int) 3371;
		[Register ("A0_WIDTH")]
		public const int A0Width = (int) 2384;
		[Register ("A10_HEIGHT")]
		public const int A10Height = (int) 105;
		[Register ("A10_WIDTH")]
		public const int A10Width = (int) 74;
		[Register ("A1_HEIGHT")]
		public const int A1Height = (int) 2384;
		[Register ("A1_WIDTH")]
		public const int A1Width = (int) 1685;
		[Register ("A2_HEIGHT")]
		public const int A2Height = (int) 1684;
		[Register ("A2_WIDTH")]
		public const int A2Width = (int) 1190;
		[Register ("A3_HEIGHT")]
		public const int A3Height = (int) 1190;
		[Register ("A3_WIDTH")]
		public const int A3Width = (int) 842;
		[Register ("A4_HEIGHT")]
		public const int A4Height = (int) 842;
		/// <summary>
		/// 11.69 × 72 ≈ 841.7, which rounds to A4Height 842, so the inch and point values describe
		/// the same sheet.
		/// </summary>
		[Register ("A4_HEIGHT_IN_INCHES")]
		public const float A4HeightInInches = (float) 11.69;
		/// <summary>
		/// These are pixel counts at PrintPdfDpi rather than points: 8.27 × 300 ≈ 2481 and 11.69 ×
		/// 300 ≈ 3507. Using them where point sizes are expected scales a page up by 300 / 72 ≈
		/// 4.17.
		/// </summary>
		[Register ("A4_PRINT_HEIGHT")]
		public const int A4PrintHeight = (int) 3508;
		[Register ("A4_PRINT_WIDTH")]
		public const int A4PrintWidth = (int) 2480;
		[Register ("A4_WIDTH")]
		public const int A4Width = (int) 595;
		[Register ("A4_WIDTH_IN_INCHES")]
		public const float A4WidthInInches = (float) 8.27;
		[Register ("A5_HEIGHT")]
		public const int A5Height = (int) 595;
		[Register ("A5_WIDTH")]
		public const int A5Width = (int) 420;
		[Register ("A6_HEIGHT")]
		public const int A6Height = (int) 420;
		[Register ("A6_WIDTH")]
		public const int A6Width = (int) 298;
		[Register ("A7_HEIGHT")]
		public const int A7Height = (int) 298;
		[Register ("A7_WIDTH")]
		public const int A7Width = (int) 210;
		[Register ("A8_HEIGHT")]
		public const int A8Height = (int) 210;
		[Register ("A8_WIDTH")]
		public const int A8Width = (int) 147;
		[Register ("A9_HEIGHT")]
		public const int A9Height = (int) 147;
		[Register ("A9_WIDTH")]
		public const int A9Width = (int) 105;
		/// <summary>
		/// B-series values follow the same pattern as the A series, for example B4Height 1001 =
		/// B3Width 1001 and B5Height 709 = B4Width 709.
		/// </summary>
		[Register ("B0_HEIGHT")]
		public const int B0Height = (int) 4008;
		[Register ("B0_WIDTH")]
		public const int B0Width = (int) 2836;
		[Register ("B10_HEIGHT")]
		public const int B10Height = (int) 125;
		[Register ("B10_WIDTH")]
		public const int B10Width = (int) 88;
		[Register ("B1_HEIGHT")]
		public const int B1Height = (int) 2835;
		[Register ("B1_WIDTH")]
		public const int B1Width = (int) 2004;
		[Register ("B2_HEIGHT")]
		public const int B2Height = (int) 2004;
		[Register ("B2_WIDTH")]
		public const int B2Width = (int) 1417;
		[Register ("B3_HEIGHT")]
		public const int B3Height = (int) 1417;
		[Register ("B3_WIDTH")]
		public const int B3Width = (int) 1001;
		[Register ("B4_HEIGHT")]
		public const int B4Height = (int) 1001;
		[Register ("B4_WIDTH")]
		public const int B4Width = (int) 709;
		[Register ("B5_HEIGHT")]
		public const int B5Height = (int) 709;
		[Register ("B5_WIDTH")]
		public const int B5Width = (int) 499;
		[Register ("B6_HEIGHT")]
		public const int B6Height = (int) 499;
		[Register ("B6_WIDTH")]
		public const int B6Width = (int) 354;
		[Register ("B7_HEIGHT")]
		public const int B7Height = (int) 354;
		[Register ("B7_WIDTH")]
		public const int B7Width = (int) 249;
		[Register ("B8_HEIGHT")]
		public const int B8Height = (int) 249;
		[Register ("B8_WIDTH")]
		public const int B8Width = (int) 176;
		[Register ("B9_HEIGHT")]
		public const int B9Height = (int) 176;
		[Register ("B9_WIDTH")]
		public const int B9Width = (int) 125;
		/// <summary>
		/// Points per inch: dividing a point constant by this gives inches, e.g. LetterWidth 612 /
		/// 72 = 8.5 and LetterHeight 792 / 72 = 11.
		/// </summary>
		[Register ("DEFAULT_PDF_DPI")]
		public const int DefaultPdfDpi = (int) 72;
		[Register ("EXECUTIVE_HEIGHT")]
		public const int ExecutiveHeight = (int) 720;
		[Register ("EXECUTIVE_WIDTH")]
		public const int ExecutiveWidth = (int) 540;
		[Register ("FOLIO_HEIGHT")]
		public const int FolioHeight = (int) 936;
		[Register ("FOLIO_WIDTH")]
		public const int FolioWidth = (int) 612;
		/// <summary>
		/// Ledger is stored landscape, with width 1224 larger than height 792, while Tabloid holds
		/// the same two numbers portrait.
		/// </summary>
		[Register ("LEDGER_HEIGHT")]
		public const int LedgerHeight = (int) 792;
		[Register ("LEDGER_WIDTH")]
		public const int LedgerWidth = (int) 1224;
		[Register ("LEGAL_HEIGHT")]
		public const int LegalHeight = (int) 1008;
		[Register ("LEGAL_WIDTH")]
		public const int LegalWidth = (int) 612;
		[Register ("LETTER_HEIGHT")]
		public const int LetterHeight = (int) 792;
		[Register ("LETTER_WIDTH")]
		public const int LetterWidth = (int) 612;
		/// <summary>
		/// Resolution of the A4 print sizes: A4PrintWidth 2480 / 300 ≈ 8.27 inches.
		/// </summary>
		[Register ("PRINT_PDF_DPI")]
		public const int PrintPdfDpi = (int) 300;
		[Register ("QUARTO_HEIGHT")]
		public const int QuartoHeight = (int) 780;
		[Register ("QUARTO_WIDTH")]
		public const int QuartoWidth = (int) 610;
		[Register ("STATEMENT_HEIGHT")]
		public const int StatementHeight = (int) 612;
		[Register ("STATEMENT_WIDTH")]
		public const int StatementWidth = (int) 396;
		[Register ("TABLOID_HEIGHT")]
		public const int TabloidHeight = (int) 1224;
		[Register ("TABLOID_WIDTH")]
		public const int TabloidWidth = (int) 792;

		/// <summary>
		/// JNI class handle from _members, declared new so it hides the base class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PaperSize reference, with transfer deciding who owns it.
		/// </summary>
		protected PaperSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "()V", "")]
		public unsafe PaperSize () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java object is bound, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor needs no argument block; Start allocates, SetHandle
			// binds the local reference, and Finish runs the Java constructor on that bound
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by every member of this class to resolve the Java class by name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/PaperSize", typeof (PaperSize));
	}
}

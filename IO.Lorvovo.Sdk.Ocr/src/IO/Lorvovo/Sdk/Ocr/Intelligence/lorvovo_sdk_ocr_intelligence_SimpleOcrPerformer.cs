/*
 * Lets managed code drive a Java io/lorvovo/sdk/ocr/intelligence/SimpleOcrPerformer instance that
 * already exists, by way of the IOcrPerformer interface. Instances come only from Java references
 * through the internal constructor. Recognize forwards the call over JNI using the static member
 * table and wraps the Java result as an OcrResult.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='SimpleOcrPerformer']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ocr/intelligence/SimpleOcrPerformer", DoNotGenerateAcw=true)]
	public sealed class SimpleOcrPerformer : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Ocr.Process.IOcrPerformer {
		/// <summary>
		/// Ties the wrapper to io/lorvovo/sdk/ocr/intelligence/SimpleOcrPerformer. The JNI name
		/// here and in the Register attribute must stay identical or method lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/SimpleOcrPerformer", typeof (SimpleOcrPerformer));

		/// <summary>
		/// Exposes the Java class handle held by the member table, hiding the inherited class_ref.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Used by the base Java.Lang.Object to identify the Java class behind this wrapper, and
		/// always equals class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, read from the same member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds this wrapper to a given Java reference; transfer sets who owns and releases the
		/// handle.
		/// </summary>
		internal SimpleOcrPerformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='SimpleOcrPerformer']/method[@name='recognize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recognize", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult Recognize ()
		{
			// Must match the Java signature exactly: name recognize, no arguments, returning
			// io/lorvovo/sdk/ocr/process/OcrResult.
			const string __id = "recognize.()Lio/lorvovo/sdk/ocr/process/OcrResult;";
			try {
				// Calls the Java method on this object, then hands the returned local reference to
				// GetObject with TransferLocalRef, so the OcrResult wrapper owns it from then on.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

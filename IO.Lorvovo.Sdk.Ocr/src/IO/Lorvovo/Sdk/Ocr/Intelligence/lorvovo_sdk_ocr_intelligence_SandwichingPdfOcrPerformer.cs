/*
 * Wraps an existing Java object of class
 * io/lorvovo/sdk/ocr/intelligence/SandwichingPdfOcrPerformer so managed code can call its
 * recognize method through JNI. There is no public constructor, so a wrapper exists only when the
 * runtime hands over a Java reference through the internal constructor. Recognize finds the Java
 * method by name and signature in the shared static member table, then turns the returned
 * reference into a managed OcrResult.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='SandwichingPdfOcrPerformer']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ocr/intelligence/SandwichingPdfOcrPerformer", DoNotGenerateAcw=true)]
	public sealed class SandwichingPdfOcrPerformer : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Ocr.Process.IOcrPerformer {
		/// <summary>
		/// Binds this type to the Java class
		/// io/lorvovo/sdk/ocr/intelligence/SandwichingPdfOcrPerformer. Every member lookup goes
		/// through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/SandwichingPdfOcrPerformer", typeof (SandwichingPdfOcrPerformer));

		/// <summary>
		/// Returns the JNI handle of the bound Java class from the shared member table. It uses new
		/// to hide the base Java.Lang.Object member.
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
		/// Tells the base Java.Lang.Object which Java class this wrapper stands for. It reads the
		/// same class handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, taken from the member table so the two stay
		/// consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of that handle or leaves it with the caller.
		/// </summary>
		internal SandwichingPdfOcrPerformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='SandwichingPdfOcrPerformer']/method[@name='recognize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recognize", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult Recognize ()
		{
			// The lookup key is the method name, a dot, and the JNI signature. Any mismatch with
			// the Java method makes the lookup fail when the call runs, not at build time.
			const string __id = "recognize.()Lio/lorvovo/sdk/ocr/process/OcrResult;";
			try {
				// The call dispatches virtually on the Java object. Its local reference is passed
				// with TransferLocalRef, so the resulting OcrResult wrapper takes over that
				// reference and the caller does not free it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}

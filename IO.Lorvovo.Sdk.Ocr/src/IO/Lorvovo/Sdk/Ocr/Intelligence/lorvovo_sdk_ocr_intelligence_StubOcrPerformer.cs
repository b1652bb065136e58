/*
 * Exposes the Java class io/lorvovo/sdk/ocr/intelligence/StubOcrPerformer to managed code as an
 * IOcrPerformer. Unlike the other performers, it can be created from C# with no arguments or with
 * a SapManager. Each public constructor starts with a null handle, creates the Java object over
 * JNI, and binds the new reference to this wrapper. Recognize then forwards to the Java recognize
 * method through the static member table and wraps the result as an OcrResult.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubOcrPerformer']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ocr/intelligence/StubOcrPerformer", DoNotGenerateAcw=true)]
	public sealed class StubOcrPerformer : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Ocr.Process.IOcrPerformer {
		/// <summary>
		/// Binds to io/lorvovo/sdk/ocr/intelligence/StubOcrPerformer, and the JNI name must match
		/// the Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/StubOcrPerformer", typeof (StubOcrPerformer));

		/// <summary>
		/// Gives the Java class handle from the member table, hiding the inherited class_ref.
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
		/// Identifies the Java class behind this wrapper for the base Java.Lang.Object; it is the
		/// same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists; transfer says whether this wrapper takes over
		/// the handle.
		/// </summary>
		internal StubOcrPerformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubOcrPerformer']/constructor[@name='StubOcrPerformer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StubOcrPerformer () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is non-zero only if a Java object was
			// already attached during base construction. In that case no second Java object may be
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The steps must run in this order: StartCreateInstance makes the Java object,
				// SetHandle binds its local reference to this wrapper, and FinishCreateInstance
				// then completes construction on that bound instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubOcrPerformer']/constructor[@name='StubOcrPerformer' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sap.SapManager']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
		public unsafe StubOcrPerformer (global::IO.Lorvovo.Sap.SapManager sapManager) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor, so an already attached Java object is not
			// replaced.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sapManager is passed to Java as a null reference, not rejected here.
				__args [0] = new JniArgumentValue ((sapManager == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", this, __args);
			} finally {
				// Keeps sapManager reachable until the Java constructor has finished with its raw
				// handle.
				global::System.GC.KeepAlive (sapManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubOcrPerformer']/method[@name='recognize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recognize", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult Recognize ()
		{
			const string __id = "recognize.()Lio/lorvovo/sdk/ocr/process/OcrResult;";
			try {
				// The returned local reference is taken over by the OcrResult wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}

/*
 * Exposes a Java frame-handler class to managed code as a peer object, and every member forwards
 * through JNI using the shared _members descriptor. An instance either wraps an existing Java
 * reference or creates a new Java object bound to a cheque scanner. The static Attach instead
 * returns a handler that Java has already connected to a camera view. Frames go in through
 * HandleFrame, and result handlers are added and removed around it, so the Java side decides what
 * each frame's outcome reaches. IsEnabled reads and writes a Java boolean field directly rather
 * than calling Java methods.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner {
	/// <java-name>
	/// io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler", DoNotGenerateAcw=true)]
	public sealed partial class ChequeScannerFrameHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.IFrameHandler {
		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// isEnabled
		/// </java-name>
		[global::Android.Runtime.Register ("isEnabled")]
		public bool IsEnabled
		{
			// The key "isEnabled.Z" names the Java field and its JNI type code Z (boolean). Access
			// goes straight to the field, so no Java getter or setter logic runs on either side.
			get { return _members.InstanceFields.GetBooleanValue ("isEnabled.Z", this); }
			set { _members.InstanceFields.SetValue ("isEnabled.Z", this, value); }
		}

		/// <summary>
		/// One descriptor serves the whole type and is resolved from the Java class name. Every
		/// field, constructor and method call below looks its member up through it by name plus JNI
		/// signature, so a signature string that drifts from the Java class fails at lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler", typeof (ChequeScannerFrameHandler));

		/// <summary>
		/// <para>Get Java class reference to be used with JNI functions.</para>
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding's Java class and managed type to
		/// the base peer machinery; both come from the same _members descriptor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference. With TransferLocalRef this peer takes over the
		/// reference, and with DoNotTransfer the caller keeps ownership.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal ChequeScannerFrameHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference,
			transfer)
		{}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/chequescanner/ChequeScanner;)V", "")]
		public unsafe ChequeScannerFrameHandler (global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner? chequeScanner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; a null scanner is passed to Java as a null
				// reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((chequeScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chequeScanner).Handle);
				// The order matters: the Java instance is obtained, SetHandle binds it to this
				// peer and takes over its local reference, and only then does FinishCreateInstance
				// complete construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/chequescanner/ChequeScanner;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/chequescanner/ChequeScanner;)V", this, __args);
			} finally {
				// Keeps the scanner peer reachable until the JNI call has returned, so its Java
				// reference can't be released while the raw handle in __args is still in use.
				global::System.GC.KeepAlive (chequeScanner);
			}
		}

		/// <summary>
		/// A nonvirtual call, so the Java class's own addResultHandler runs; a null handler is
		/// passed on as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("addResultHandler", "(Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void AddResultHandler (global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler? handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addResultHandler.(Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Calls the Java static method. The returned local reference is handed to GetObject, which
		/// wraps it in a peer and takes ownership; the ! only suppresses the nullable warning.
		/// </summary>
		[global::Android.Runtime.Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/chequescanner/ChequeScanner;)Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler;", "")]
		public unsafe static global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView? cameraView, global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner? chequeScanner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new JniArgumentValue ((chequeScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chequeScanner).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/chequescanner/ChequeScanner;)Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (chequeScanner);
			}
		}

		/// <summary>
		/// The IFrameHandler entry point. It is dispatched virtually on the Java object, and the
		/// Java boolean result is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "")]
		public unsafe bool HandleFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame? previewFrame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((previewFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewFrame).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("handleFrame.(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (previewFrame);
			}
		}

		/// <summary>
		/// Mirrors AddResultHandler with the same argument handling, calling removeResultHandler
		/// nonvirtually on this object.
		/// </summary>
		[global::Android.Runtime.Register ("removeResultHandler", "(Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void RemoveResultHandler (global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler? handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeResultHandler.(Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

	}
}

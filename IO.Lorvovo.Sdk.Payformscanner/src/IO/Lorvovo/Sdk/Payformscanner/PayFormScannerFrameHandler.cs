/*
 * Exposes a Java frame-handler class, its companion object and its result-handler types to .NET
 * through JNI. Each managed wrapper holds a handle to a Java object. It forwards calls by packing
 * arguments into JNI argument arrays, invoking the Java method by name and signature through a
 * shared peer-member table, and turning returned references back into managed wrappers. Calls from
 * Java into managed result handlers land in static callbacks, which find the managed object for
 * the Java reference and dispatch to its Handle override. Invoker classes wrap Java objects that
 * have no managed subclass, so their calls go back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Payformscanner {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler", DoNotGenerateAcw=true)]
	public sealed partial class PayFormScannerFrameHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.IFrameHandler {

		/// <summary>
		/// Peer-member table keyed by the JNI class name. Every constructor, property and method
		/// below resolves its Java member through it by the exact "name.(signature)" string, so
		/// these strings must match the Java declarations character for character.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler", typeof (PayFormScannerFrameHandler));

		/// <summary>
		/// Hides the base class_ref and returns the raw JNI handle of this class's Java class
		/// object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table, so base-class machinery resolves members against this Java
		/// class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports to the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference. The transfer value decides
		/// whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal PayFormScannerFrameHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Two-argument constructor, marked obsolete. It follows the same creation sequence as the
		/// one-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lio/lorvovo/sdk/payformscanner/PayFormScanner;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe PayFormScannerFrameHandler (global::Android.Content.Context context, global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner payFormScanner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is being built as the peer of a Java
			// object that already exists. Creating a second Java instance here would orphan that
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a Java null. A non-null argument is cast to
				// Java.Lang.Object, so an implementation that does not derive from it throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((payFormScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payFormScanner).Handle);
				// StartCreateInstance creates the Java object for the constructor with this
				// signature, and FinishCreateInstance completes the creation. SetHandle sits
				// between them so the wrapper owns the returned local reference before creation
				// finishes. TransferLocalRef lets the wrapper take ownership of that reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lio/lorvovo/sdk/payformscanner/PayFormScanner;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lio/lorvovo/sdk/payformscanner/PayFormScanner;)V", this, __args);
			} finally {
				// KeepAlive keeps the argument wrappers reachable until the JNI call has returned.
				// Otherwise a wrapper could be finalized, and its handle released, while Java is
				// still using that handle.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (payFormScanner);
			}
		}

		/// <summary>
		/// Creates the Java object with only the scanner, using the same Start, SetHandle and
		/// Finish sequence as above.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/payformscanner/PayFormScanner;)V", "")]
		public unsafe PayFormScannerFrameHandler (global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner payFormScanner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((payFormScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payFormScanner).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/payformscanner/PayFormScanner;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/payformscanner/PayFormScanner;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (payFormScanner);
			}
		}

		/// <summary>
		/// Maps to Java isEnabled and setEnabled. Both calls are nonvirtual, which is sound because
		/// the class is sealed.
		/// </summary>
		public unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				// Passes null for the argument array because isEnabled takes no parameters.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEnabled.()Z", this, null);
			}
			[Register ("setEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Passes the handler's Java reference to addResultHandler. A managed handler must be a
		/// Java.Lang.Object, so that it has a Java peer to pass.
		/// </summary>
		[Register ("addResultHandler", "(Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void AddResultHandler (global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addResultHandler.(Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$ResultHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Calls the static Java attach method with the camera view and the scanner.
		/// TransferLocalRef lets the returned wrapper own the returned reference, and a null Java
		/// result yields null.
		/// </summary>
		[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/payformscanner/PayFormScanner;)Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler? Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner payFormScanner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
				__args [1] = new JniArgumentValue ((payFormScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payFormScanner).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/payformscanner/PayFormScanner;)Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cameraView);
				global::System.GC.KeepAlive (payFormScanner);
			}
		}

		/// <summary>
		/// Forwards one preview frame to handleFrame and returns the Java boolean unchanged. The
		/// abstract-method invoke uses virtual dispatch on the Java side.
		/// </summary>
		[Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "")]
		public unsafe bool HandleFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame)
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
		/// Passes the handler's Java reference to removeResultHandler, the counterpart of
		/// AddResultHandler.
		/// </summary>
		[Register ("removeResultHandler", "(Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$ResultHandler;)V", "")]
		public unsafe void RemoveResultHandler (global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeResultHandler.(Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$ResultHandler;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}
		
		/// <summary>
		/// Wrapper for the Java class's Kotlin companion object. Its Attach is an instance method
		/// called on the companion rather than a static call.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a companion instance. A null marker is passed to Java as a null reference.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Same as the static Attach, except that it makes a nonvirtual instance call on this
			/// companion object. The result is converted with TransferLocalRef in the same way.
			/// </summary>
			[Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/payformscanner/PayFormScanner;)Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler? Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner payFormScanner)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new JniArgumentValue ((payFormScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payFormScanner).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/payformscanner/PayFormScanner;)Lio/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (payFormScanner);
				}
			}

		}
		
		/// <summary>
		/// Abstract base for managed result handlers. Subclasses override Handle, and Java calls to
		/// handle on the peer object are routed into that override through the registered callback
		/// below.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$PayFormScannerResultHandler", DoNotGenerateAcw=true)]
		public abstract class PayFormScannerResultHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$PayFormScannerResultHandler", typeof (PayFormScannerResultHandler));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected PayFormScannerResultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java peer with the no-argument constructor, but only when no handle is
			/// set yet. GetType lets a managed subclass get a matching Java instance.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PayFormScannerResultHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (base.Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate, built on the first connector call and reused after that.
			/// </summary>
			static Delegate? cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the third Register argument on Handle. The runtime calls it to
			/// get the delegate that serves as the native implementation of Java handle.
			/// CreateDelegate wraps the callback so that managed exceptions are handled at the JNI
			/// boundary.
			/// </summary>
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Receives the JNI environment, the Java "this" reference and the argument reference.
			/// DoNotTransfer is used because those references belong to the calling JNI frame. The
			/// boolean result goes straight back to Java.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.PayFormScannerResultHandler? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.PayFormScannerResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
				return __this.Handle (result);
			}
#pragma warning restore 0169

			/// <summary>
			/// Override point for result processing. The returned boolean is what the Java caller
			/// of handle receives.
			/// </summary>
			[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public abstract bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result);

		}

		/// <summary>
		/// Concrete wrapper used when a Java instance of this abstract class has no managed
		/// subclass. It forwards Handle back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$PayFormScannerResultHandler", DoNotGenerateAcw=true)]
		internal class PayFormScannerResultHandlerInvoker : PayFormScannerResultHandler {

			public PayFormScannerResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public override unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					// Virtual dispatch, so the Java object's own handle implementation runs and
					// not the abstract declaration.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", this, __args);
				} finally {
					global::System.GC.KeepAlive (result);
				}
			}

			/// <summary>
			/// Own table keyed to the invoker type, so that its ThresholdType reports the invoker
			/// and not the abstract base.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$PayFormScannerResultHandler", typeof (PayFormScannerResultHandlerInvoker));
		}
		
		/// <summary>
		/// Wraps a Java object that implements the ResultHandler interface, so managed code can
		/// call it through IResultHandler.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$ResultHandler", DoNotGenerateAcw=true)]
		internal class IResultHandlerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler {
			
			/// <summary>
			/// Returns an IResultHandler for a raw handle through the runtime's object lookup. The
			/// transfer value controls ownership of that handle.
			/// </summary>
			public static global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a reference that is not a ResultHandler
			/// throws InvalidCastException before the wrapper takes the handle. The message names
			/// both Java classes.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.payformscanner.PayFormScannerFrameHandler.ResultHandler"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base dispose. Zeroing the field keeps
			/// a second Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Looks up the wrapped object's runtime class and promotes it to a global reference,
			/// because a local reference is invalid once the current native frame returns. It then
			/// deletes the local reference to free its slot.
			/// </summary>
			public IResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Handle of the interface's Java class, used only by the instance-of check in
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the object's runtime class, not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static Delegate? cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler.IResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
				return __this.Handle (result);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache. On the first call, handle is looked up on the runtime class, and
			/// the ID is then reused for every later call.
			/// </summary>
			IntPtr id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			public unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				if (id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
					id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// A virtual call, so the implementing Java class's handle runs. The Java boolean
				// is returned unchanged.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
				return __ret;
			}

			/// <summary>
			/// Table keyed to the ResultHandler interface name. It supplies java_class_ref and
			/// ThresholdType for this invoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$ResultHandler", typeof (IResultHandlerInvoker));
		}
	}
}

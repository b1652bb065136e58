/*
 * Declares the Java ResultHandler interface to managed code, with no members beyond
 * IBaseResultHandler, plus an invoker that wraps any Java object implementing it. The invoker
 * checks the reference's type before it exists. It then keeps a global reference to the object's
 * concrete class and caches the handle method ID against that class on first use. Calls go through
 * raw JNIEnv, and Dispose releases the class reference. Java-to-managed calls enter through the
 * static n_Handle... callback.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Sdk.Chequescanner {
	public partial class ChequeScannerFrameHandler {

		/// <java-name>
		/// io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler
		/// </java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler", DoNotGenerateAcw=true)]
		public interface IResultHandler : global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler {
		}

		/// <summary>
		/// Registered under the interface's Java name so references typed as the interface can be
		/// wrapped by this class.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler", DoNotGenerateAcw=true)]
		internal class IResultHandlerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler {

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ResultHandler", typeof (IResultHandlerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete class, not the interface. This
			/// invoker owns it; it is set in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			static IntPtr java_class_ref {
				// The interface's class handle, which Validate tests instances against.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the concrete class held in class_ref, not the interface class.
				get { return class_ref; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the peer for handle, either an existing one or a new wrapper, according to
			/// transfer.
			/// </summary>
			public static global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler> (handle, transfer);
			}

			/// <summary>
			/// IsInstanceOf must succeed against the interface class. Otherwise the exception text
			/// names the object's actual Java class next to the interface name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type '", "io.lorvovo.sdk.chequescanner.ChequeScannerFrameHandler.ResultHandler'."));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once; zeroing it makes a repeated Dispose skip
			/// the delete. The base then disposes the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base-constructor argument, so a wrong-typed reference throws
			/// before any peer is built.
			/// </summary>
			public IResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives this JNI frame, then the local one is zaldenia to keep the local
				// reference table from filling.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static cache that keeps the callback delegate alive for as long as Java may call it.
			/// </summary>
			static Delegate? cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Both references belong to the JNI call and are wrapped with DoNotTransfer; the
			/// returned bool goes straight back to Java.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer)!;
				return __this.Handle (result);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for handle, looked up on first use against this object's concrete class;
			/// zero means not yet resolved.
			/// </summary>
			IntPtr id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			public unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				if (id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
					id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
				// One JValue slot; a null result becomes a null Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// CallBooleanMethod dispatches virtually on the wrapped object with the cached
				// method ID.
				bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
				return __rm;
			}

		}
	}
}

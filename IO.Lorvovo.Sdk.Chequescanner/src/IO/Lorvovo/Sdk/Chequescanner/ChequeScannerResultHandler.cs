/*
 * Lets managed code implement the Java result-handler class by subclassing it. When Java calls
 * handle, the runtime uses the delegate from GetHandle..._Handler, which is named in the Register
 * attribute on Handle. That delegate runs n_Handle..., which finds the managed peer and calls its
 * overridden Handle, and the returned bool goes back to Java. The public constructor creates the
 * backing Java object for a new subclass instance, and the protected one wraps an existing
 * reference.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner {

	public partial class ChequeScannerFrameHandler {

		/// <java-name>
		/// io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ChequeScannerResultHandler
		/// </java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ChequeScannerResultHandler", DoNotGenerateAcw=true)]
		public abstract class ChequeScannerResultHandler : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.IResultHandler, global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler {
			/// <summary>
			/// Returns the JNI class handle of the nested Java class (the name with $) from
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Descriptor keyed to the nested Java class; the subclass invoker keeps its own
			/// separate one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ChequeScannerResultHandler", typeof (ChequeScannerFrameHandler.ChequeScannerResultHandler));

			/// <summary>
			/// <para>Get Java class reference to be used with JNI functions.</para>
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Wraps an existing Java reference; subclasses such as the invoker pass through here.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected ChequeScannerResultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference,
				transfer)
			{}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ChequeScannerResultHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java object is already bound to this peer, so the constructor returns without
				// creating a second one.
				if (base.Handle != IntPtr.Zero)
					return;

				// "()V" is the no-argument constructor. The runtime type is passed rather than
				// this abstract class, so the Java instance created matches the subclass being
				// constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Caches the native-callable delegate. Holding it in a static field keeps it from
			/// being collected while Java may still call through it.
			/// </summary>
			static Delegate? cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
			{
				// Created lazily on first request; later requests return the same delegate.
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Receives the JNI environment, a reference to the Java object being called and the
			/// result argument. Both references belong to the JNI call, so they are wrapped with
			/// DoNotTransfer and not released here.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.ChequeScannerResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// This result can be null here, and it is passed to Handle as is.
				var result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
				// The overriding subclass decides the bool that Java receives.
				return __this.Handle (result);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.chequescanner']/class[@name='ChequeScannerFrameHandler.ChequeScannerResultHandler']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
			[global::Android.Runtime.Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public abstract unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result);

		}
	}
}

/*
 * Binds the Kotlin companion object of the frame-handler class. Its Attach is an instance method
 * called nonvirtually on the companion itself, whereas the outer class's Attach goes through a
 * static call. Both wrap the returned handler the same way. The constructor that takes a
 * DefaultConstructorMarker matches the Kotlin synthetic constructor signature.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner {

	public partial class ChequeScannerFrameHandler {

		/// <java-name>
		/// io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Returns the JNI class handle of the companion class from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Descriptor keyed to the companion class name with $, separate from the outer class's
			/// descriptor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$Companion", typeof (Companion));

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
			/// Wraps an existing companion reference without creating a Java object.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference,
				transfer)
			{}

			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when a Java object is already bound, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is passed as a null reference when null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[global::Android.Runtime.Register ("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/chequescanner/ChequeScanner;)Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler Attach (global::IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView? cameraView, global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner? chequeScanner)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((cameraView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraView).Handle);
					__args [1] = new JniArgumentValue ((chequeScanner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chequeScanner).Handle);
					// InvokeNonvirtualObjectMethod with this as the target, unlike the
					// StaticMethods call in the outer class's Attach.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/sdk/chequescanner/ChequeScanner;)Lio/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler;", this, __args);
					// GetObject takes over the local reference and returns the existing peer or a
					// new wrapper; ! only suppresses the nullable warning.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Both arguments stay reachable until the JNI call has finished with their raw
					// handles.
					global::System.GC.KeepAlive (cameraView);
					global::System.GC.KeepAlive (chequeScanner);
				}
			}

		}
	}
}

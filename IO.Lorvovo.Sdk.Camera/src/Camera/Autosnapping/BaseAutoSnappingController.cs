/*
 * Wraps an existing Java instance of the abstract auto-snapping controller so managed code can
 * hold it and call detach on it. Each call goes through the shared JNI member table to the Java
 * object's own implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='BaseAutoSnappingController']"
	[Register ("io/lorvovo/sdk/camera/autosnapping/BaseAutoSnappingController", DoNotGenerateAcw = true)]
	internal class BaseAutoSnappingControllerInvoker : BaseAutoSnappingController {

		/// <summary>
		/// Adopts a Java reference that already exists. The transfer value tells the base whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		public BaseAutoSnappingControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/autosnapping/BaseAutoSnappingController", typeof (BaseAutoSnappingControllerInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera.autosnapping']/class[@name='BaseAutoSnappingController']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public override unsafe void Detach ()
		{
			// Dispatches virtually, so whichever Java subclass the object really is runs its own
			// detach, with no arguments passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("detach.()V", this, null);
		}

	}
}

/*
 * Exposes a Java frame-layout view to managed code. The public constructor creates the Java object
 * from a context and an attribute set, and Cancel and PlaySelf forward straight to the Java
 * methods. All calls resolve through one static member table keyed by the Java class name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/SnapFlashView", DoNotGenerateAcw=true)]
	public sealed class SnapFlashView : global::Android.Widget.FrameLayout {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SnapFlashView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance. class_ref and the threshold members read the Java class handle
		/// from it, so it has to name the same Java class as the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/camera/SnapFlashView", typeof (SnapFlashView));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='SnapFlashView']/constructor[@name='SnapFlashView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SnapFlashView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already bound when the wrapper is being attached to an existing Java
			// object, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;


			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or attrs becomes a JNI null. A non-null attrs must be a
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// the new Java object already has its managed peer while it is being initialised.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Only raw handles went to JNI, so these calls keep the managed wrappers, and the
				// Java references they hold, alive until the constructor returns.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='SnapFlashView']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			// Calls SnapFlashView's own cancel rather than any override a Java subclass of it may
			// define.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancel.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='SnapFlashView']/method[@name='playSelf' and count(parameter)=0]"
		[Register ("playSelf", "()V", "")]
		public unsafe void PlaySelf ()
		{
			// Like Cancel, this binds to the Java class's own playSelf and passes no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("playSelf.()V", this, null);
		}

	}
}

/*
 * Binds an abstract Java activity base class for barcode scanning. Managed subclasses implement
 * ProvideLayoutId. Java reaches that override through n_ProvideLayoutId, whose delegate
 * GetProvideLayoutIdHandler builds when the runtime registers the native method. The camera
 * configuration helper, beeper and view model factory accessors, and the three cancel and timeout
 * methods, forward directly to the Java implementations without virtual dispatch. The nested
 * IAutoCancellableResult interface has an invoker that wraps Java objects implementing it; the
 * invoker caches a global class reference and a method ID per instance.
 * BaseBarcodeScannerActivityInvoker stands in when a Java instance whose concrete class has no
 * managed type must be wrapped, and sends the abstract members back to Java with virtual dispatch.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", DoNotGenerateAcw=true)]
	public abstract class BaseBarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.NFBaseActivity {
		/// <summary>
		/// JNI handle of the Java activity class; hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime, and subclasses such as the invoker, wrap an existing Java activity
		/// without creating a new one.
		/// </summary>
		protected BaseBarcodeScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", typeof (BaseBarcodeScannerActivity));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/constructor[@name='BaseBarcodeScannerActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseBarcodeScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so a second Java activity is not created
			// for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Creates the Java object through "()V" using the runtime type of this, so a
				// managed subclass gets paired with its own Java counterpart; the handle is set
				// before FinishCreateInstance runs.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='provideLayoutId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideLayoutId", "()I", "GetProvideLayoutIdHandler")]
		public abstract int ProvideLayoutId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='getBarcodeCameraConfigurationHelper' and count(parameter)=0]"
		protected unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeCameraConfigurationHelper BarcodeCameraConfigurationHelper {
			// Each read crosses JNI and wraps the returned reference; nothing is cached on the
			// managed side.
			[global::Android.Runtime.Register ("getBarcodeCameraConfigurationHelper", "()Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeCameraConfigurationHelper;", "")]
			get {
				const string __id = "getBarcodeCameraConfigurationHelper.()Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeCameraConfigurationHelper;";
				try {
					// Nonvirtual, so the Java base class getter runs even if a Java subclass
					// overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeCameraConfigurationHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='getBeeper' and count(parameter)=0]"
		protected unsafe global::IO.Lorvovo.Sdk.UI.Utils.ScanBeeper Beeper {
			// Each read fetches the beeper from Java and wraps the returned local reference.
			[global::Android.Runtime.Register ("getBeeper", "()Lio/lorvovo/sdk/ui/utils/ScanBeeper;", "")]
			get {
				const string __id = "getBeeper.()Lio/lorvovo/sdk/ui/utils/ScanBeeper;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.ScanBeeper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='getFactory' and count(parameter)=0]"
		public unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory Factory {
			// Both accessors forward to Java; the value lives in the Java object, not in a managed
			// field.
			[global::Android.Runtime.Register ("getFactory", "()Landroidx/lifecycle/ViewModelProvider$Factory;", "")] get {
				const string __id = "getFactory.()Landroidx/lifecycle/ViewModelProvider$Factory;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFactory", "(Landroidx/lifecycle/ViewModelProvider$Factory;)V", "")] set {
				const string __id = "setFactory.(Landroidx/lifecycle/ViewModelProvider$Factory;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the factory wrapper alive until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='onCancelScanning' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			const string __id = "onCancelScanning.()V";
			try {
				// Called nonvirtually, so this runs the Java base implementation even when a
				// subclass overrides onCancelScanning.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='onCancelScanningLicenseInvalid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelScanningLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanningLicenseInvalid ()
		{
			const string __id = "onCancelScanningLicenseInvalid.()V";
			try {
				// Runs the Java base implementation directly, with no arguments and no return
				// value.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='onSnappingTimeout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSnappingTimeout", "()V", "")]
		public unsafe void OnSnappingTimeout ()
		{
			const string __id = "onSnappingTimeout.()V";
			try {
				// Same pattern as the other calls: a nonvirtual void call keyed by name and
				// signature.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for provideLayoutId; it is static, so one delegate serves every
		/// instance.
		/// </summary>
		static global::System.Delegate? cb_provideLayoutId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the handler name in the Register attribute on
		/// ProvideLayoutId, and calls it when binding the Java native method; the delegate is
		/// created on the first request and reused afterwards.
		/// </summary>
		static global::System.Delegate GetProvideLayoutIdHandler ()
		{
			if (cb_provideLayoutId == null)
				cb_provideLayoutId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ProvideLayoutId);
			return cb_provideLayoutId;
		}

		/// <summary>
		/// Entry point when Java calls provideLayoutId. It looks up the managed peer for
		/// native__this with DoNotTransfer, because the reference belongs to the JNI call frame,
		/// and returns the managed override's value; the `!` assumes a peer exists for that object.
		/// </summary>
		static int n_ProvideLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<BaseBarcodeScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProvideLayoutId ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <c>Iio/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity$AutoCancellableResult;</c> implementation.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/interface[@name='AutoCancellableResult']"
		[Register ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity$AutoCancellableResult", "", "IO.Lorvovo.Sdk.UI.View.Barcode.BaseBarcodeScannerActivity/IAutoCancellableResultInvoker")]
		public interface IAutoCancellableResult : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/interface[@name='AutoCancellableResult']/method[@name='isAutoCancelledByTimeout' and count(parameter)=0]"
			bool IsAutoCancelledByTimeout {
				// The registration string names the handler method, the invoker type that holds it
				// and the assembly, so the runtime can bind isAutoCancelledByTimeout for Java
				// callers.
				[Register ("isAutoCancelledByTimeout", "()Z", "GetIsAutoCancelledByTimeoutHandler:IO.Lorvovo.Sdk.UI.View.Barcode.BaseBarcodeScannerActivity/IAutoCancellableResultInvoker, Lorvovo.Barcode.UI")]
				get;
			}

		}

		/// <summary>
		/// Wraps any Java object that implements AutoCancellableResult and has no more specific
		/// managed type, calling the interface method through raw JNI.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity$AutoCancellableResult", DoNotGenerateAcw=true)]
		internal class IAutoCancellableResultInvoker : global::Java.Lang.Object, IAutoCancellableResult {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the interface
			/// class, so the method lookup resolves against the actual implementation.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Member table keyed to the interface's Java name; java_class_ref below comes from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity$AutoCancellableResult", typeof (IAutoCancellableResultInvoker));

			/// <summary>
			/// Class handle of the interface itself; Validate uses it for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get { return class_ref; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing or a new managed wrapper for the handle, typed as the
			/// interface.
			/// </summary>
			public static IAutoCancellableResult? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAutoCancellableResult> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the peer takes the handle. It throws
			/// InvalidCastException naming the object's real Java class if the object does not
			/// implement the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'io.lorvovo.sdk.ui.view.barcode.BaseBarcodeScannerActivity.AutoCancellableResult'.");
				return handle;
			}

			/// <summary>
			/// Deletes the cached global class reference and zeroes the field, so a repeated
			/// Dispose does not delete it twice, then lets the base class release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as part of the base call, so a wrong-typed handle is rejected before
			/// any reference is taken over.
			/// </summary>
			public IAutoCancellableResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current JNI
				// frame. It is promoted to a global reference for the wrapper's lifetime, and the
				// local one is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the delegate that Java callers use for isAutoCancelledByTimeout.
			/// </summary>
			static Delegate? cb_isAutoCancelledByTimeout;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on the first request and reuses it after that.
			/// </summary>
			static Delegate GetIsAutoCancelledByTimeoutHandler ()
			{
				if (cb_isAutoCancelledByTimeout == null)
					cb_isAutoCancelledByTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoCancelledByTimeout);
				return cb_isAutoCancelledByTimeout;
			}

			/// <summary>
			/// Java-to-managed entry point. It looks up the peer without taking over the reference
			/// and reads its IsAutoCancelledByTimeout.
			/// </summary>
			static bool n_IsAutoCancelledByTimeout (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<IAutoCancellableResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAutoCancelledByTimeout;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache, resolved against class_ref on the first read and reused for later
			/// reads on this instance.
			/// </summary>
			IntPtr id_isAutoCancelledByTimeout;
			public bool IsAutoCancelledByTimeout {
				get {
					if (id_isAutoCancelledByTimeout == IntPtr.Zero)
						id_isAutoCancelledByTimeout = JNIEnv.GetMethodID (class_ref, "isAutoCancelledByTimeout", "()Z");
					// CallBooleanMethod dispatches virtually, so the wrapped object's own
					// implementation answers.
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoCancelledByTimeout);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", DoNotGenerateAcw=true)]
	internal class BaseBarcodeScannerActivityInvoker : BaseBarcodeScannerActivity {
		/// <summary>
		/// The runtime builds this type when a Java object whose class is an unknown subclass of
		/// the abstract activity must be wrapped; it only passes the handle through.
		/// </summary>
		public BaseBarcodeScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table keyed to the invoker type, so ThresholdType reports the invoker
		/// rather than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BaseBarcodeScannerActivity", typeof (BaseBarcodeScannerActivityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='provideLayoutId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideLayoutId", "()I", "GetProvideLayoutIdHandler")]
		public override unsafe int ProvideLayoutId ()
		{
			const string __id = "provideLayoutId.()I";
			try {
				// InvokeAbstractInt32Method dispatches virtually, so the Java object's concrete
				// provideLayoutId supplies the result.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {

			}
		}

		protected override unsafe global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='getTerminateCondition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "GetGetTerminateConditionHandler")]
			get {
				const string __id = "getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;";
				try {
					// Virtual call to the Java getTerminateCondition of the concrete object; the
					// returned local reference is handed to the wrapper.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BaseBarcodeScannerActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			// Forwards the create call to the Java object's own implementation with virtual
			// dispatch.
			const string __id = "create.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle, such as on a first launch with no saved state, is passed as a
				// zero handle.
				__args [0] = new JniArgumentValue (savedInstanceState == null ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bundle wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (savedInstanceState);
			}
		}

#pragma warning restore 0169
	}
}

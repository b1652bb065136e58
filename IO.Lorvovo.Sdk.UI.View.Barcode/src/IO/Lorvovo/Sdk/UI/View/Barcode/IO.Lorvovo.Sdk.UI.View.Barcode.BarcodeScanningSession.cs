/*
 * Wraps a Java session object so managed code can feed barcode scanning results into it and
 * observe them. The public constructor creates the Java object. ObserveBarcodeScanningResults
 * returns the Java shared flow as a managed wrapper. PushNewBarcodeScanningResult passes a result
 * object's handle to the Java method. Every call is resolved through the static _members table,
 * keyed by JNI method name and signature strings. The wrapper itself keeps no state besides its
 * handle, so whatever links pushed results to the observed flow lives on the Java side.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeScanningSession']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession", DoNotGenerateAcw=true)]
	public sealed class BarcodeScanningSession : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table; `new` hides the
		/// inherited member of the same name.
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
		/// Used by the runtime to wrap an existing Java instance; transfer decides whether the
		/// wrapper takes over the incoming reference or leaves it to the caller.
		/// </summary>
		internal BarcodeScanningSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BarcodeScanningSession", typeof (BarcodeScanningSession));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeScanningSession']/constructor[@name='BarcodeScanningSession' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeScanningSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the peer was set up from an existing Java object,
			// so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			const string __id = "()V";
			try {
				// StartCreateInstance builds the Java object through its no-argument "()V"
				// constructor, SetHandle then takes over the returned local reference, and
				// FinishCreateInstance completes the pairing; the handle has to be set before the
				// finish step.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeScanningSession']/method[@name='observeBarcodeScanningResults' and count(parameter)=0]"
		[global::Android.Runtime.Register ("observeBarcodeScanningResults", "()Lkotlinx/coroutines/flow/SharedFlow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.ISharedFlow ObserveBarcodeScanningResults ()
		{
			const string __id = "observeBarcodeScanningResults.()Lkotlinx/coroutines/flow/SharedFlow;";
			try {
				// A nonvirtual call runs the Java class's own implementation of the method
				// directly, not an override chosen at run time.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.ISharedFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeScanningSession']/method[@name='pushNewBarcodeScanningResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult']]"
		[global::Android.Runtime.Register ("pushNewBarcodeScanningResult", "(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)V", "")]
		public unsafe void PushNewBarcodeScanningResult (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult barcodeScanningResult)
		{
			const string __id = "pushNewBarcodeScanningResult.(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (barcodeScanningResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeScanningResult).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed argument reachable until the Java call has returned, so its
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (barcodeScanningResult);
			}
		}

	}
}

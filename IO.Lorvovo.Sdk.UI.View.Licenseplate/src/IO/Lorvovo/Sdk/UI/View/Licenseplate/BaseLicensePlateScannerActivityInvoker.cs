/*
 * Wraps a Java BaseLicensePlateScannerActivity object that reaches managed code only as a JNI
 * handle, so that its abstract members can be called. The constructor hands the handle to the base
 * class. The static _members table resolves the Java class once and dispatches the abstract getter
 * through JNI.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.UI.View.Base;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", DoNotGenerateAcw=true)]
	internal class BaseLicensePlateScannerActivityInvoker : global::IO.Lorvovo.Sdk.UI.View.Licenseplate.BaseLicensePlateScannerActivity {

		/// <summary>
		/// Static, so a single Java class lookup serves every instance; JniPeerMembers and
		/// ThresholdType both read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", typeof (BaseLicensePlateScannerActivityInvoker));

		/// <summary>
		/// transfer tells the base class how to treat the incoming reference; this constructor adds
		/// nothing of its own.
		/// </summary>
		public BaseLicensePlateScannerActivityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected unsafe override global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/class[@name='BaseLicensePlateScannerActivity']/method[@name='getTerminateCondition' and count(parameter)=0]"
			[Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "GetGetTerminateConditionHandler")]
			get {
				// Joins the Java method name with its JNI signature; it must match the Register
				// attribute or the method lookup fails.
				const string __id = "getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;";
				// Dispatch is virtual, so the concrete Java subclass's override runs; null passes
				// no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

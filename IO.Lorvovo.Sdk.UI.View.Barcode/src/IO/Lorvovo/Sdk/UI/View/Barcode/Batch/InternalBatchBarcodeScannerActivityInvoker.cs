/*
 * Wraps Java instances of the batch scanner activity class in a concrete managed type, so its
 * TerminateCondition can be read by calling the Java getter through the peer-member table keyed to
 * that class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.UI.View.Base;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", DoNotGenerateAcw=true)]
	internal class InternalBatchBarcodeScannerActivityInvoker : InternalBatchBarcodeScannerActivity {
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", typeof  (InternalBatchBarcodeScannerActivityInvoker));
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected override unsafe global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			[Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "GetGetTerminateConditionHandler")]
			get {
				const string __id = "getTerminateCondition.()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;";
				// The abstract-method invoke dispatches virtually, so the override on the actual
				// Java object runs and a local reference comes back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the returned wrapper, which takes
				// over releasing it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Only forwards the existing Java handle and its ownership mode to the base; it creates no
		/// Java object.
		/// </summary>
		public InternalBatchBarcodeScannerActivityInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

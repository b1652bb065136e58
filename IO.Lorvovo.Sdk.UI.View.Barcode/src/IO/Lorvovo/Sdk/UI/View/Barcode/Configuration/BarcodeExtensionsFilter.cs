/*
 * Exposes the Java class BarcodeExtensionsFilter to C# as a sealed subclass of BarcodeFilter with
 * no methods of its own, so AcceptsBarcode and ShouldAdd come from the base class. The static
 * _members table binds the Java class to this type. class_ref, JniPeerMembers and the two
 * threshold properties all read from that table. The parameterless constructor uses it to create
 * the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeExtensionsFilter", DoNotGenerateAcw=true)]
	public sealed class BarcodeExtensionsFilter : global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeFilter {

		/// <summary>
		/// The new modifier hides BarcodeFilter.class_ref, so this returns the handle of this Java
		/// class rather than the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this managed type, which pairs with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeExtensionsFilter", typeof (BarcodeExtensionsFilter));

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference.
		/// </summary>
		internal BarcodeExtensionsFilter (IntPtr javaReference, JniHandleOwnership transfer)
		 : base(javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeExtensionsFilter']/constructor[@name='BarcodeExtensionsFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeExtensionsFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// FinishCreateInstance needs the handle that SetHandle attaches, so these three
				// calls must stay in this order.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}

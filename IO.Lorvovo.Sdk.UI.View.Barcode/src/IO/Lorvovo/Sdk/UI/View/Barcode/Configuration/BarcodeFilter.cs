/*
 * Lets C# call the Java barcode filter methods acceptsBarcode and shouldAdd, and lets a C#
 * subclass override them so Java calls reach managed code. Calls in the C# to Java direction go
 * through the public virtual methods. Each one packs its arguments into JNI values and invokes the
 * Java method through the shared _members table. For calls from Java, each Register attribute
 * names a Get...Handler method. That method builds a delegate to a static n_ method once and
 * caches it. The n_ method turns the raw JNI handles into managed objects and calls the virtual
 * method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeFilter']"
	[Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeFilter", DoNotGenerateAcw=true)]
	public class BarcodeFilter : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter, global::Java.IO.ISerializable {

		/// <summary>
		/// Returns the JNI class handle that _members resolves for this Java class.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every property, constructor and method
		/// call in the class looks up Java members through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeFilter", typeof (BarcodeFilter));

		/// <summary>
		/// Lets a subclass or the runtime wrap an existing Java reference instead of creating a new
		/// object.
		/// </summary>
		protected BarcodeFilter (IntPtr javaReference, JniHandleOwnership transfer) : base
			(
				javaReference,
				transfer
			)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeFilter']/constructor[@name='BarcodeFilter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when base construction has already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance is given the runtime type, so a C# subclass gets a Java
				// object tied to itself. SetHandle must run before FinishCreateInstance, which
				// completes construction on that handle.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, null until the handler below is first requested.
		/// </summary>
		static Delegate? cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
#pragma warning disable 0169
		static Delegate GetAcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler ()
		{
			// Builds the delegate only on first request and hands back the same instance
			// afterwards.
			if (cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ == null)
				cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_);
			return cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
		}

		/// <summary>
		/// Entry point when Java calls acceptsBarcode. DoNotTransfer leaves both references owned
		/// by the Java caller. The ! operators only silence null warnings and check nothing.
		/// </summary>
		static bool n_AcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> (native_barcode, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method, so a C# override runs here.
			bool __ret = __this.AcceptsBarcode (barcode);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeFilter']/method[@name='acceptsBarcode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeItem']]"
		[Register ("acceptsBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)Z", "GetAcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler")]
		public virtual unsafe bool AcceptsBarcode (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcode)
		{
			try {
				// One stack slot, matching the single parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null barcode is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("acceptsBarcode.(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)Z", this, __args);
			} finally {
				// Keeps barcode reachable until the Java call returns, so its handle stays valid
				// for the whole call.
				GC.KeepAlive (barcode);
			}
		}

		/// <summary>
		/// Cached callback delegate for shouldAdd; it works the same way as the acceptsBarcode one.
		/// </summary>
		static Delegate? cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_Handler ()
		{
			if (cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ == null)
				cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_);
			return cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls shouldAdd with a barcode and the list of barcodes already
		/// added.
		/// </summary>
		static bool n_ShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode, IntPtr native_addedBarcodes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> (native_barcode, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as a managed IList<BarcodeItem> for the override.
			var addedBarcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.FromJniHandle (native_addedBarcodes, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShouldAdd (barcode, addedBarcodes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeFilter']/method[@name='shouldAdd' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeItem'] and parameter[2][@type='java.util.List']]"
		[Register ("shouldAdd", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;Ljava/util/List;)Z", "GetShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_Handler")]
		public virtual unsafe bool ShouldAdd (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> addedBarcodes)
		{
			// Converts the managed list into a local JNI reference before the try block, so the
			// finally block can always delete it.
			IntPtr native_addedBarcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.ToLocalJniHandle (addedBarcodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				// The list goes in the second slot, matching the order in the signature string
				// below.
				__args [1] = new JniArgumentValue (native_addedBarcodes);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldAdd.(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;Ljava/util/List;)Z", this, __args);
			} finally {
				// Frees the local reference so repeated calls do not fill the JNI local reference
				// table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_addedBarcodes);
				GC.KeepAlive (barcode);
				// Both arguments stay reachable until the Java call has finished.
				GC.KeepAlive (addedBarcodes);
			}
		}
	}
}

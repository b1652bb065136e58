/*
 * Wraps a Java object that implements the barcode filter interface so that managed code can call
 * it, and supplies native callbacks that let Java call a managed implementation. The constructor
 * checks the handle against the interface class, then keeps a global reference to the object's own
 * class. AcceptsBarcode and ShouldAdd look up and cache their method IDs on that class and then
 * call through JNI. The n_ methods run the other way: they wrap the incoming Java references
 * without taking ownership and forward to the managed interface methods. Dispose frees the class
 * reference, which the cached method IDs depend on.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/interface[@name='IBarcodeFilter']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter", DoNotGenerateAcw=true)]
	internal class IBarcodeFilterInvoker : global::Java.Lang.Object, IBarcodeFilter, global::Java.IO.ISerializable {
		/// <summary>
		/// Handle of the interface class itself, used only by Validate. Unlike the instance
		/// class_ref, it belongs to _members and is never deleted here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class rather than the interface, since that is
			// the class the method IDs are resolved on.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. It is set in the constructor, released
		/// in Dispose, and is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static new IBarcodeFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeFilter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle. An object that does not implement
		/// the interface is rejected with InvalidCastException naming its actual Java class, and
		/// the base never wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type 'io.lorvovo.sdk.ui.view.barcode.configuration.IBarcodeFilter'."));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset to zero keep a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the wrapped object's own class as a local reference. It is
			// promoted to a global reference so the method IDs looked up on it stay usable after
			// this JNI frame, and the local reference is zaldenia at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
#pragma warning disable 0169
		static Delegate GetAcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler ()
		{
			// The delegate is built on the first request only and kept in a static field, so later
			// requests reuse it.
			if (cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ == null)
				cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_);
			return cb_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
		}

		static bool n_AcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			// The call uses DoNotTransfer because the references Java passes in belong to the
			// calling frame, so these wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var barcode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> (native_barcode, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AcceptsBarcode (barcode);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
		public unsafe bool AcceptsBarcode (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcode)
		{
			// The method ID is looked up on the first call and kept per instance. It remains
			// usable while class_ref holds the class.
			if (id_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ == IntPtr.Zero)
				id_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ = JNIEnv.GetMethodID (class_ref, "acceptsBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null barcode is passed to Java as a null reference.
			__args [0] = new JValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_acceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_, __args);
			return __rm;
		}

		static Delegate cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_Handler ()
		{
			if (cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ == null)
				cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_);
			return cb_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_;
		}

		static bool n_ShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode, IntPtr native_addedBarcodes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var barcode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> (native_barcode, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as a JavaList view rather than copied into a new managed
			// list.
			var addedBarcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.FromJniHandle (native_addedBarcodes, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldAdd (barcode, addedBarcodes);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_;
		public unsafe bool ShouldAdd (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> addedBarcodes)
		{
			if (id_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ == IntPtr.Zero)
				id_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "shouldAdd", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;Ljava/util/List;)Z");
			// The managed list becomes a Java list local reference for this call, and it is
			// deleted once the call returns.
			IntPtr native_addedBarcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.ToLocalJniHandle (addedBarcodes);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			__args [1] = new JValue (native_addedBarcodes);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_shouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_addedBarcodes);
			return __rm;
		}

		/// <summary>
		/// Member table for the interface name. Static initialization makes it available before any
		/// constructor runs or java_class_ref is read.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter", typeof (IBarcodeFilterInvoker));
	}
}

/*
 * Wraps Java objects that implement the batch barcode list view interface and its nested ViewModel
 * interface, so managed code can call them through JNI and Java calls can reach managed
 * implementations. Each wrapper checks its handle against the Java interface before the base
 * constructor runs. It keeps a global reference to the object's runtime class and frees it in
 * Dispose. Outgoing calls look up a method ID against that class on first use, cache it per
 * instance, and pass arguments in stack-allocated JValue slots. Incoming calls arrive at static n_
 * functions, whose delegates the Get…Handler methods build once; each resolves the managed peer
 * for the Java this and forwards to the interface member.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using IO.Lorvovo.Sdk.Barcode.Entity;
using IO.Lorvovo.Sdk.UI.View.Barcode.Configuration;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch']/interface[@name='IBatchBarcodeListView']"
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView", DoNotGenerateAcw=true)]
	internal class IBatchBarcodeListViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView {

		/// <summary>
		/// Shared by every instance and built from the interface's JNI name, so java_class_ref
		/// below is the interface class, not the class of any one wrapped object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView", typeof (IBatchBarcodeListViewInvoker));

		/// <summary>
		/// Read only by Validate, as the type for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the base Java.Lang.Object machinery.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// zeroed in Dispose; every method ID in this class is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the per-instance class held in class_ref, not the interface class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle; transfer decides whether the call takes over the
		/// caller's reference or leaves it with the caller.
		/// </summary>
		public static IBatchBarcodeListView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBatchBarcodeListView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that is not an instance of the
		/// interface throws InvalidCastException before any wrapper state exists. The message names
		/// the object's actual Java class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.barcode.batch.IBatchBarcodeListView"));
			// The handle passes through unchanged when the check succeeds.
			return handle;
		}

		/// <summary>
		/// Frees the class reference before base disposal and zeroes it, so a repeated Dispose
		/// skips DeleteGlobalRef instead of deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Ownership of handle follows transfer as handled by the base constructor; class_ref is
		/// filled only after Validate and the base constructor have succeeded.
		/// </summary>
		public IBatchBarcodeListViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete Java class of this instance is held here, not the interface, so that
			// method IDs resolve against the real implementation. GetObjectClass returns a local
			// reference that is valid only in the current JNI frame, so it is promoted to a global
			// one and the local one is zaldenia at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the incoming attachViewModel call: null until the handler getter
		/// first runs, then reused for the life of the process.
		/// </summary>
		static Delegate? cb_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate through JNINativeWrapper on the first call only; every later call
		/// returns the same instance, so the n_ function is wrapped exactly once.
		/// </summary>
		static Delegate GetAttachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_Handler ()
		{
			if (cb_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_ == null)
				cb_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_);
			return cb_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_;
		}

		/// <summary>
		/// Entry from Java: both handles map to managed peers with DoNotTransfer, so the references
		/// stay owned by the JNI caller and are not freed here.
		/// </summary>
		static void n_AttachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel? viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed implementation that the Java this maps to.
			__this.AttachViewModel (viewModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, not static, because the ID is resolved against this instance's own
		/// class_ref.
		/// </summary>
		IntPtr id_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_;
		/// <summary>
		/// Resolves attachViewModel with its JNI signature once, then makes a void call with one
		/// object argument.
		/// </summary>
		public unsafe void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel viewModel)
		{
			if (id_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_ == IntPtr.Zero)
				id_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_ = JNIEnv.GetMethodID (class_ref, "attachViewModel", "(Lio/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$ViewModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null viewModel is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_attachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_, __args);
		}

	}

	/// <summary>
	/// Same wrapper pattern as above for the nested ViewModel interface: one property returning a
	/// MutableStateFlow and seven methods, five without arguments and two taking one object each.
	/// </summary>
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$ViewModel", DoNotGenerateAcw=true)]
	internal class IBatchBarcodeListViewViewModelInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel {

		/// <summary>
		/// Uses the $ form of the nested name, as JNI expects for an inner type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$ViewModel", typeof (IBatchBarcodeListViewViewModelInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IBatchBarcodeListViewViewModel? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (handle, transfer);
		}

		/// <summary>
		/// Same check as the list view wrapper; the error text writes the nested type with a dot
		/// rather than the $ used in _members.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.barcode.batch.IBatchBarcodeListView.ViewModel"));
			return handle;
		}

		/// <summary>
		/// Same release order as the list view wrapper: global class reference first, then base
		/// disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBatchBarcodeListViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same rule as in the list view wrapper: the per-instance class is held globally and
			// the temporary local reference is zaldenia.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Null until GetGetBarcodesHandler first runs; then holds the one delegate for
		/// n_GetBarcodes.
		/// </summary>
		static Delegate? cb_getBarcodes;
#pragma warning disable 0169
		static Delegate GetGetBarcodesHandler ()
		{
			if (cb_getBarcodes == null)
				cb_getBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcodes);
			return cb_getBarcodes;
		}

		/// <summary>
		/// Reads the managed Barcodes property and converts the flow into a new local JNI handle,
		/// which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Barcodes);
		}
#pragma warning restore 0169

		IntPtr id_getBarcodes;
		/// <summary>
		/// Nothing is cached but the method ID: each read makes a fresh call to getBarcodes.
		/// </summary>
		public global::Xamarin.KotlinX.Coroutines.Flow.IMutableStateFlow Barcodes {
			get {
				if (id_getBarcodes == IntPtr.Zero)
					id_getBarcodes = JNIEnv.GetMethodID (class_ref, "getBarcodes", "()Lkotlinx/coroutines/flow/MutableStateFlow;");
				// The returned local reference is passed with TransferLocalRef, so the wrapper
				// takes it over and the caller frees nothing; the ! only silences the nullable
				// warning.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IMutableStateFlow> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBarcodes), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_clearClick;
#pragma warning disable 0169
		static Delegate GetClearClickHandler ()
		{
			if (cb_clearClick == null)
				cb_clearClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearClick);
			return cb_clearClick;
		}

		/// <summary>
		/// Incoming clearClick: resolves the managed peer without taking ownership and calls its
		/// ClearClick.
		/// </summary>
		static void n_ClearClick (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearClick ();
		}
#pragma warning restore 0169

		IntPtr id_clearClick;
		/// <summary>
		/// Resolves clearClick()V on first use, then calls it on this object's handle with no
		/// arguments.
		/// </summary>
		public void ClearClick ()
		{
			if (id_clearClick == IntPtr.Zero)
				id_clearClick = JNIEnv.GetMethodID (class_ref, "clearClick", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearClick);
		}

		static Delegate? cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
#pragma warning disable 0169
		static Delegate GetDeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler ()
		{
			if (cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ == null)
				cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_);
			return cb_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
		}

		/// <summary>
		/// Unlike this, the item lookup is not marked non-null, so a Java null arrives as a managed
		/// null; the ! on the next line has no runtime effect and passes it on.
		/// </summary>
		static void n_DeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeItem)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem? barcodeItem = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> (native_barcodeItem, JniHandleOwnership.DoNotTransfer);
			__this.DeleteScannedBarcode (barcodeItem!);
		}
#pragma warning restore 0169

		IntPtr id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_;
		/// <summary>
		/// Resolves deleteScannedBarcode with the BarcodeItem signature once, then passes the item
		/// in one JValue slot.
		/// </summary>
		public unsafe void DeleteScannedBarcode (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcodeItem)
		{
			if (id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ == IntPtr.Zero)
				id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_ = JNIEnv.GetMethodID (class_ref, "deleteScannedBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)V");
			JValue* __args = stackalloc JValue [1];
			// A null barcodeItem becomes a zero handle, sent to Java as null.
			__args [0] = new JValue (barcodeItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeItem).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_, __args);
		}

		static Delegate? cb_detailsClosed;
#pragma warning disable 0169
		static Delegate GetDetailsClosedHandler ()
		{
			if (cb_detailsClosed == null)
				cb_detailsClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetailsClosed);
			return cb_detailsClosed;
		}

		/// <summary>
		/// Incoming detailsClosed: maps the Java this to its peer and forwards.
		/// </summary>
		static void n_DetailsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetailsClosed ();
		}
#pragma warning restore 0169

		IntPtr id_detailsClosed;
		/// <summary>
		/// Lazy lookup of detailsClosed()V, then a void call with no arguments.
		/// </summary>
		public void DetailsClosed ()
		{
			if (id_detailsClosed == IntPtr.Zero)
				id_detailsClosed = JNIEnv.GetMethodID (class_ref, "detailsClosed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detailsClosed);
		}

		static Delegate? cb_detailsOpened;
#pragma warning disable 0169
		static Delegate GetDetailsOpenedHandler ()
		{
			if (cb_detailsOpened == null)
				cb_detailsOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetailsOpened);
			return cb_detailsOpened;
		}

		/// <summary>
		/// Incoming detailsOpened, forwarded the same way as detailsClosed.
		/// </summary>
		static void n_DetailsOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetailsOpened ();
		}
#pragma warning restore 0169

		IntPtr id_detailsOpened;
		/// <summary>
		/// Lazy lookup of detailsOpened()V, then a void call with no arguments.
		/// </summary>
		public void DetailsOpened ()
		{
			if (id_detailsOpened == IntPtr.Zero)
				id_detailsOpened = JNIEnv.GetMethodID (class_ref, "detailsOpened", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detailsOpened);
		}

		static Delegate? cb_onFinishCurrentState;
#pragma warning disable 0169
		static Delegate GetOnFinishCurrentStateHandler ()
		{
			if (cb_onFinishCurrentState == null)
				cb_onFinishCurrentState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFinishCurrentState);
			return cb_onFinishCurrentState;
		}

		/// <summary>
		/// Incoming onFinishCurrentState: resolves the peer with DoNotTransfer and forwards.
		/// </summary>
		static void n_OnFinishCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFinishCurrentState ();
		}
#pragma warning restore 0169

		IntPtr id_onFinishCurrentState;
		/// <summary>
		/// Lazy lookup of onFinishCurrentState()V, then a void call on this object's handle.
		/// </summary>
		public void OnFinishCurrentState ()
		{
			if (id_onFinishCurrentState == IntPtr.Zero)
				id_onFinishCurrentState = JNIEnv.GetMethodID (class_ref, "onFinishCurrentState", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinishCurrentState);
		}

		static Delegate? cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_;
#pragma warning disable 0169
		static Delegate GetSetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_Handler ()
		{
			if (cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ == null)
				cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_);
			return cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_;
		}

		/// <summary>
		/// As with the barcode item, a Java null filter becomes a managed null and is forwarded as
		/// is.
		/// </summary>
		static void n_SetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeFilter)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter? barcodeFilter = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter> (native_barcodeFilter, JniHandleOwnership.DoNotTransfer);
			__this.SetBarcodeFilter (barcodeFilter!);
		}
#pragma warning restore 0169

		IntPtr id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_;
		/// <summary>
		/// Resolves setBarcodeFilter with the IBarcodeFilter signature once and passes the filter
		/// as its one argument.
		/// </summary>
		public unsafe void SetBarcodeFilter (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter barcodeFilter)
		{
			if (id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ == IntPtr.Zero)
				id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ = JNIEnv.GetMethodID (class_ref, "setBarcodeFilter", "(Lio/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter;)V");
			JValue* __args = stackalloc JValue [1];
			// A null barcodeFilter is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (barcodeFilter == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFilter).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_, __args);
		}

		static Delegate? cb_submitButtonClick;
#pragma warning disable 0169
		static Delegate GetSubmitButtonClickHandler ()
		{
			if (cb_submitButtonClick == null)
				cb_submitButtonClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SubmitButtonClick);
			return cb_submitButtonClick;
		}

		/// <summary>
		/// Incoming submitButtonClick: maps the Java this to its managed peer and forwards the
		/// call.
		/// </summary>
		static void n_SubmitButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SubmitButtonClick ();
		}
#pragma warning restore 0169

		IntPtr id_submitButtonClick;
		/// <summary>
		/// Lazy lookup of submitButtonClick()V, then a void call with no arguments, like the other
		/// no-argument methods here.
		/// </summary>
		public void SubmitButtonClick ()
		{
			if (id_submitButtonClick == IntPtr.Zero)
				id_submitButtonClick = JNIEnv.GetMethodID (class_ref, "submitButtonClick", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_submitButtonClick);
		}

	}
}

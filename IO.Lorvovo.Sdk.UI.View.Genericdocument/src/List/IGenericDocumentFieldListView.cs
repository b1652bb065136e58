/*
 * Lets .NET code and Java code call each other through two Java interfaces. The first is a
 * field-list view that accepts a view model. The second is that view model, which exposes four
 * Kotlin StateFlow properties and four no-argument actions. Each interface has an invoker class
 * that wraps a Java object handle and holds a global reference to that object's runtime class,
 * taken in the constructor and released in Dispose. Calls from managed code look up a JNI method
 * ID against that class once per instance, then call through JNIEnv. Calls from Java arrive
 * through static n_ callbacks that find the managed peer and forward to the interface member.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument.List {
	// Metadata.xml XPath interface reference: path="//interface[@name='IGenericDocumentFieldListView']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView", DoNotGenerateAcw=true)]
	internal interface IGenericDocumentFieldListView : global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The Register attribute gives the Java method name, its JNI signature (one view-model
		/// argument, void return) and the connector method in the invoker class. The runtime uses
		/// that connector to get the native callback when Java calls attachViewModel on a managed
		/// implementation.
		/// </summary>
		[Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewInvoker, Lorvovo.GenericDocument.UI")]
		void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel viewModel);
	}

	/// <summary>
	/// Wraps a Java object that is known only as this interface, so managed code can call
	/// attachViewModel on it. DoNotGenerateAcw stops a Java callable wrapper from being produced
	/// for this wrapper type.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView", DoNotGenerateAcw=true)]
	internal class IGenericDocumentFieldListViewInvoker : global::Java.Lang.Object, IGenericDocumentFieldListView {
		/// <summary>
		/// Peer member table keyed by the Java interface name. java_class_ref reads the interface's
		/// class handle from it, and Validate checks incoming handles against that handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView", typeof (IGenericDocumentFieldListViewInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class_ref, which is the concrete runtime class of the
			// wrapped object, rather than the interface class held in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, and every method ID in this
		/// class is resolved against it. It is zero before the constructor body runs and after
		/// Dispose. A global reference is needed because a local one would stop being valid when
		/// the constructor's JNI frame ends.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, wrapping it if needed. transfer says whether
		/// the caller's reference passes to the wrapper or stays with the caller.
		/// </summary>
		public static IGenericDocumentFieldListView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGenericDocumentFieldListView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper exists. The message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.ui.view.genericdocument.list.IGenericDocumentFieldListView'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only if it is still set, then zeroes it, so a second Dispose
		/// does not delete the same global reference twice. After that, the base class releases the
		/// instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference, and the local one is deleted at once so the local
		/// reference table does not grow with each wrapper.
		/// </summary>
		public IGenericDocumentFieldListViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of attachViewModel. It is created on the first
		/// request and then reused, because nothing in this class resets the static field.
		/// </summary>
		static Delegate cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_;
		/// <summary>
		/// Connector named in the Register attribute on AttachViewModel. It wraps n_AttachViewModel
		/// in a delegate through JNINativeWrapper.CreateDelegate, and the runtime binds that
		/// delegate as the native body of the Java method.
		/// </summary>
		static Delegate GetAttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_Handler ()
		{
			if (cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_ == null)
				cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_));
			return cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_;
		}

		/// <summary>
		/// Entry point when Java calls attachViewModel on a managed implementation. Both handles
		/// belong to the Java caller, so DoNotTransfer leaves them alone. The receiver and the
		/// argument are turned into managed peers before the call is forwarded.
		/// </summary>
		static void n_AttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer);
			__this.AttachViewModel (viewModel);
		}

		/// <summary>
		/// Method ID cached per instance rather than statically. It is looked up on the first call
		/// against this instance's class_ref.
		/// </summary>
		IntPtr id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_;
		public unsafe void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel viewModel)
		{
			if (id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_ == IntPtr.Zero)
				id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_ = JNIEnv.GetMethodID (class_ref, "attachViewModel", "(Lio/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$ViewModel;)V");
			// One JValue on the stack matches the single parameter in the signature. A null view
			// model is passed as a zero handle. A non-null one is cast to Java.Lang.Object to read
			// its handle, so an implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_list_IGenericDocumentFieldListView_ViewModel_, __args);
		}

	}
	/// <summary>
	/// Maps the nested Java interface ViewModel. Its four properties return the non-generic
	/// IStateFlow, so the type of the values each flow carries is not checked on the managed side.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$ViewModel", DoNotGenerateAcw=true)]
	internal interface IGenericDocumentFieldListViewViewModel : global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each property getter has its own Register attribute with its Java getter name, a
		/// signature returning kotlinx StateFlow, and a connector in the invoker.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow AverageConfidence { [Register ("getAverageConfidence", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetAverageConfidenceHandler")] get; }


		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow DetailsOpened { [Register ("getDetailsOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetDetailsOpenedHandler")] get; }


		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Documents { [Register ("getDocuments", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetDocumentsHandler")] get; }


		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ScanningStep { [Register ("getScanningStep", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetScanningStepHandler")] get; }


		[Register ("clearClick", "()V", "GetClearClickHandler")]
		void ClearClick ();

		[Register ("detailsClosed", "()V", "GetDetailsClosedHandler")]
		void DetailsClosed ();

		/// <summary>
		/// The Java action detailsOpened becomes InvokeDetailsOpened, because C# does not allow a
		/// method and the DetailsOpened property (Java getDetailsOpened) to share a name in one
		/// type. Its connector is named to match.
		/// </summary>
		[Register ("detailsOpened", "()V", "GetInvokeDetailsOpenedHandler")]
		void InvokeDetailsOpened ();

		[Register ("submitButtonClick", "()V", "GetSubmitButtonClickHandler")]
		void SubmitButtonClick ();
	}

	/// <summary>
	/// Wrapper for a Java view-model object. It follows the same pattern as the view invoker: a
	/// class reference per instance, method IDs looked up lazily, and static callbacks for the
	/// Java-to-managed path.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$ViewModel", DoNotGenerateAcw=true)]
	internal class IGenericDocumentFieldListViewViewModelInvoker : global::Java.Lang.Object, IGenericDocumentFieldListViewViewModel {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/list/IGenericDocumentFieldListView$ViewModel", typeof (IGenericDocumentFieldListViewViewModelInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IGenericDocumentFieldListViewViewModel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGenericDocumentFieldListViewViewModel> (handle, transfer);
		}

		/// <summary>
		/// Same check as the view invoker, but against the nested interface class. The error
		/// message uses the dotted form of the nested name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.ui.view.genericdocument.list.IGenericDocumentFieldListView.ViewModel'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the class reference the same way as the view invoker. Every getter and action
		/// below needs class_ref to be set before its first call.
		/// </summary>
		public IGenericDocumentFieldListViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAverageConfidence;
		static Delegate GetGetAverageConfidenceHandler ()
		{
			if (cb_getAverageConfidence == null)
				cb_getAverageConfidence = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAverageConfidence));
			return cb_getAverageConfidence;
		}

		/// <summary>
		/// Runs when Java reads getAverageConfidence from a managed implementation.
		/// ToLocalJniHandle returns a new local reference to the flow, which the Java caller then
		/// owns.
		/// </summary>
		static IntPtr n_GetAverageConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AverageConfidence);
		}

		IntPtr id_getAverageConfidence;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/interface[@name='IGenericDocumentFieldListView.ViewModel']/method[@name='getAverageConfidence' and count(parameter)=0]"
		public global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow AverageConfidence {
			get {
				// The ID is looked up only while the field is zero, so later reads of this
				// property skip GetMethodID.
				if (id_getAverageConfidence == IntPtr.Zero)
					id_getAverageConfidence = JNIEnv.GetMethodID (class_ref, "getAverageConfidence", "()Lkotlinx/coroutines/flow/StateFlow;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives that
				// reference to the returned wrapper, so this code does not delete it. Every read
				// of the property makes a new JNI call.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getAverageConfidence), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDetailsOpened;
		static Delegate GetGetDetailsOpenedHandler ()
		{
			if (cb_getDetailsOpened == null)
				cb_getDetailsOpened = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDetailsOpened));
			return cb_getDetailsOpened;
		}

		/// <summary>
		/// Java-to-managed path for getDetailsOpened. It resolves the peer without taking over the
		/// handle and returns the property value as a local reference.
		/// </summary>
		static IntPtr n_GetDetailsOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetailsOpened);
		}

		IntPtr id_getDetailsOpened;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/interface[@name='IGenericDocumentFieldListView.ViewModel']/method[@name='getDetailsOpened' and count(parameter)=0]"
		public global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow DetailsOpened {
			get {
				if (id_getDetailsOpened == IntPtr.Zero)
					id_getDetailsOpened = JNIEnv.GetMethodID (class_ref, "getDetailsOpened", "()Lkotlinx/coroutines/flow/StateFlow;");
				// Same ownership rule as AverageConfidence: the wrapper takes over the local
				// reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getDetailsOpened), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDocuments;
		static Delegate GetGetDocumentsHandler ()
		{
			if (cb_getDocuments == null)
				cb_getDocuments = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDocuments));
			return cb_getDocuments;
		}

		/// <summary>
		/// Java-to-managed path for getDocuments. It works the same way as the other getter
		/// callbacks.
		/// </summary>
		static IntPtr n_GetDocuments (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Documents);
		}

		IntPtr id_getDocuments;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/interface[@name='IGenericDocumentFieldListView.ViewModel']/method[@name='getDocuments' and count(parameter)=0]"
		public global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Documents {
			get {
				if (id_getDocuments == IntPtr.Zero)
					id_getDocuments = JNIEnv.GetMethodID (class_ref, "getDocuments", "()Lkotlinx/coroutines/flow/StateFlow;");
				// A new JNI call on each read. The result is whatever StateFlow the Java object
				// returns at that moment.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getDocuments), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScanningStep;
		static Delegate GetGetScanningStepHandler ()
		{
			if (cb_getScanningStep == null)
				cb_getScanningStep = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetScanningStep));
			return cb_getScanningStep;
		}

		/// <summary>
		/// Java-to-managed path for getScanningStep.
		/// </summary>
		static IntPtr n_GetScanningStep (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScanningStep);
		}

		IntPtr id_getScanningStep;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument.list']/interface[@name='IGenericDocumentFieldListView.ViewModel']/method[@name='getScanningStep' and count(parameter)=0]"
		public global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ScanningStep {
			get {
				if (id_getScanningStep == IntPtr.Zero)
					id_getScanningStep = JNIEnv.GetMethodID (class_ref, "getScanningStep", "()Lkotlinx/coroutines/flow/StateFlow;");
				// The wrapper takes ownership of the returned local reference, as in the other
				// three getters.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getScanningStep), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The action callbacks use _JniMarshal_PP_V, for an environment and a receiver with no
		/// arguments and no return value, while the getters use the PP_L form that returns a
		/// handle.
		/// </summary>
		static Delegate cb_clearClick;
		static Delegate GetClearClickHandler ()
		{
			if (cb_clearClick == null)
				cb_clearClick = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearClick));
			return cb_clearClick;
		}

		/// <summary>
		/// Forwards a Java call to clearClick on a managed implementation. There are no arguments,
		/// so only the receiver is resolved.
		/// </summary>
		static void n_ClearClick (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearClick ();
		}

		IntPtr id_clearClick;
		public void ClearClick ()
		{
			// The signature "()V" matches the Register attribute on the interface. If they differ,
			// GetMethodID fails at the first call.
			if (id_clearClick == IntPtr.Zero)
				id_clearClick = JNIEnv.GetMethodID (class_ref, "clearClick", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clearClick);
		}

		/// <summary>
		/// Cached delegate for the detailsClosed action, built on the first request through its
		/// connector.
		/// </summary>
		static Delegate cb_detailsClosed;
		static Delegate GetDetailsClosedHandler ()
		{
			if (cb_detailsClosed == null)
				cb_detailsClosed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DetailsClosed));
			return cb_detailsClosed;
		}

		/// <summary>
		/// Forwards Java's detailsClosed to the managed DetailsClosed.
		/// </summary>
		static void n_DetailsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DetailsClosed ();
		}

		IntPtr id_detailsClosed;
		public void DetailsClosed ()
		{
			if (id_detailsClosed == IntPtr.Zero)
				id_detailsClosed = JNIEnv.GetMethodID (class_ref, "detailsClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_detailsClosed);
		}

		/// <summary>
		/// Despite its name, this field holds the callback for the detailsOpened action, not for
		/// the DetailsOpened property getter, which uses cb_getDetailsOpened.
		/// </summary>
		static Delegate cb_detailsOpened;
		static Delegate GetInvokeDetailsOpenedHandler ()
		{
			if (cb_detailsOpened == null)
				cb_detailsOpened = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_InvokeDetailsOpened));
			return cb_detailsOpened;
		}

		/// <summary>
		/// Forwards Java's detailsOpened() action to InvokeDetailsOpened on the managed peer.
		/// </summary>
		static void n_InvokeDetailsOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvokeDetailsOpened ();
		}

		/// <summary>
		/// ID for the no-argument detailsOpened action. It is kept apart from id_getDetailsOpened,
		/// which points to the getter that returns the StateFlow.
		/// </summary>
		IntPtr id_detailsOpened;
		public void InvokeDetailsOpened ()
		{
			if (id_detailsOpened == IntPtr.Zero)
				id_detailsOpened = JNIEnv.GetMethodID (class_ref, "detailsOpened", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_detailsOpened);
		}

		/// <summary>
		/// Cached delegate for submitButtonClick, the last of the four actions. It follows the same
		/// lazy pattern.
		/// </summary>
		static Delegate cb_submitButtonClick;
		static Delegate GetSubmitButtonClickHandler ()
		{
			if (cb_submitButtonClick == null)
				cb_submitButtonClick = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SubmitButtonClick));
			return cb_submitButtonClick;
		}

		/// <summary>
		/// Forwards Java's submitButtonClick to the managed implementation.
		/// </summary>
		static void n_SubmitButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.List.IGenericDocumentFieldListViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SubmitButtonClick ();
		}

		IntPtr id_submitButtonClick;
		/// <summary>
		/// Calls the Java submitButtonClick through the method ID cached on this instance. It
		/// passes no arguments and gets no result.
		/// </summary>
		public void SubmitButtonClick ()
		{
			if (id_submitButtonClick == IntPtr.Zero)
				id_submitButtonClick = JNIEnv.GetMethodID (class_ref, "submitButtonClick", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_submitButtonClick);
		}

	}
}

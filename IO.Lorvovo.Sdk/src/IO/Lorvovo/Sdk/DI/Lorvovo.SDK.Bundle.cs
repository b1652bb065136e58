/*
 * Wraps a Java object that implements the SdkComponent interface so managed code can call it
 * through ISdkComponent, and supplies static callbacks for calls in the other direction. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's own concrete class. Each accessor looks up its Java method ID on that class the first
 * time it runs, calls the method on the wrapped object and wraps the local reference that comes
 * back. Each n_ method does the reverse: it finds the managed ISdkComponent behind a Java
 * reference, calls the matching accessor and returns a new local reference to Java. Dispose
 * releases the class reference that every first lookup depends on.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.DI {
	[Register ("io/lorvovo/sdk/di/SdkComponent", DoNotGenerateAcw=true)]
	internal partial class ISdkComponentInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.DI.ISdkComponent {

		/// <summary>
		/// Class reference for the SdkComponent interface itself, read from the shared _members
		/// table. Validate tests incoming handles against it. This class does not own it and never
		/// deletes it, unlike class_ref, which refers to the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, which can be any class
		/// that implements the interface. Every accessor looks up its method ID on this class, so
		/// it must be non-zero when a lookup runs. The constructor sets it, and Dispose deletes it
		/// and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All instances share the one static _members table. It was built for the interface
			// name, not for the concrete class of any particular wrapped object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class held in class_ref rather than the interface class, so the
			// value is per instance and becomes zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Read from _members, so for every instance it is the managed type registered there,
			// which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed ISdkComponent for a raw handle. It reuses a peer that is already
		/// registered for the object, or creates a wrapper if there is none. The transfer argument
		/// says whether the handle's reference is taken over and released, or left with the caller.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.DI.ISdkComponent GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (handle, transfer);
		}

		/// <summary>
		/// Returns its argument unchanged, so it can sit inline in the base-constructor call. Its
		/// only effect is the type check, which either passes the handle through or throws.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf succeeds for any class that implements the interface, so a concrete
			// Java implementation passes even though java_class_ref names only the interface. The
			// exception message reports the handle's actual Java class name, which helps when the
			// wrong object reaches this wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" +
						JNIEnv.GetClassNameFromInstance (handle) +
						"' to type 'io.lorvovo.sdk.di.SdkComponent'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose skip the delete, because JNI does not allow
			// the same global reference to be deleted twice. Resetting the field to zero on the
			// next line is what keeps this check true on later calls.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The base class releases the wrapper's own object handle last, after this instance's
			// class reference has already been deleted and cleared.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument. A handle whose object does not
		/// implement io/lorvovo/sdk/di/SdkComponent therefore throws InvalidCastException before
		/// the base class wraps it and before any class reference is allocated.
		/// </summary>
		public ISdkComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Runs after the base constructor has accepted the validated handle, so Handle is
			// already set. GetObjectClass returns the object's concrete class as a local
			// reference, which is valid only until the current native frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting to a global reference lets class_ref outlive the constructor. Later
			// accessor calls, from this or other threads, can then use it for method lookups.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted only after the global one exists. Deleting it first
			// would leave nothing to promote, and not deleting it would hold a slot in the local
			// reference table until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and filled on first request. Keeping the delegate in a static
		/// field also keeps the garbage collector from reclaiming it while native code can still
		/// call through it.
		/// </summary>
		static Delegate cb_barcodeDetector;
		/// <summary>
		/// Returns the cached delegate that routes a Java call of barcodeDetector to
		/// n_BarcodeDetector. CreateDelegate wraps the static method in a _JniMarshal_PP_L
		/// delegate, whose shape matches it: two IntPtr arguments and an IntPtr result. The null
		/// check takes no lock, so two threads can each create a delegate, and the last write wins.
		/// </summary>
		static Delegate GetBarcodeDetectorHandler ()
		{
			if (cb_barcodeDetector == null)
				cb_barcodeDetector = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_BarcodeDetector));
			return cb_barcodeDetector;
		}

		/// <summary>
		/// Entry point for Java calling barcodeDetector on an object whose managed peer implements
		/// ISdkComponent. jnienv is the calling thread's JNI environment, and native__this is the
		/// Java receiver.
		/// </summary>
		static IntPtr n_BarcodeDetector (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference with the Java caller, which owns it.
			// This lookup only finds or creates the managed peer and takes over nothing.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which JNI hands back to Java as
			// the return value. A null result is returned as a zero handle, which Java sees as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.BarcodeDetector ());
		}

		/// <summary>
		/// An instance field rather than a static one, because the ID is looked up on this
		/// instance's class_ref, and different wrapped objects may have different concrete classes.
		/// </summary>
		IntPtr id_barcodeDetector;
		public global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector BarcodeDetector ()
		{
			// Each method ID is looked up once per wrapper instance and cached in its field, and
			// zero means not yet looked up. The check is not locked, so two threads may both do
			// the lookup. JNI returns the same ID for the same class and method, so the second
			// write stores an equal value. The descriptor must match the Java declaration exactly,
			// or the lookup fails on this first call rather than when the class loads. For
			// example, "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;" reads as no
			// parameters, returning an object of class
			// io.lorvovo.sdk.barcode.LorvovoBarcodeDetector.
			if (id_barcodeDetector == IntPtr.Zero)
				id_barcodeDetector = JNIEnv.GetMethodID (class_ref, "barcodeDetector", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;");
			// CallObjectMethod invokes the Java method on the wrapped object and returns a local
			// reference. TransferLocalRef hands that reference to GetObject, which releases it
			// once the managed wrapper exists, so the caller must not delete it. A Java null
			// arrives as a zero handle and comes back as a managed null. No result is cached on
			// this side, so whether two calls return the same Java object depends on the Java
			// implementation.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_barcodeDetector), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lazy pattern as cb_barcodeDetector, with one static delegate for each Java method.
		/// Adding an accessor means adding its cb_ field, handler, n_ method and id_ field
		/// together, each named after the same Java method.
		/// </summary>
		static Delegate cb_barcodeDocumentParser;
		static Delegate GetBarcodeDocumentParserHandler ()
		{
			if (cb_barcodeDocumentParser == null)
				cb_barcodeDocumentParser = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_BarcodeDocumentParser));
			return cb_barcodeDocumentParser;
		}

		static IntPtr n_BarcodeDocumentParser (IntPtr jnienv, IntPtr native__this)
		{
			// Nothing in this method catches exceptions. An exception thrown by the managed
			// BarcodeDocumentParser escapes to the delegate that CreateDelegate built in
			// GetBarcodeDocumentParserHandler.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BarcodeDocumentParser ());
		}

		IntPtr id_barcodeDocumentParser;
		public global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser BarcodeDocumentParser ()
		{
			if (id_barcodeDocumentParser == IntPtr.Zero)
				id_barcodeDocumentParser = JNIEnv.GetMethodID (class_ref, "barcodeDocumentParser", "()Lio/lorvovo/sdk/barcode/document/BarcodeDocumentParser;");
			// The generic argument names the managed interface IBarcodeDocumentParser, while the
			// descriptor names the Java type BarcodeDocumentParser without the I. The two are tied
			// together only by the binding's type registration, not by this string.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_barcodeDocumentParser), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_blobFactory;
		static Delegate GetBlobFactoryHandler ()
		{
			if (cb_blobFactory == null)
				cb_blobFactory = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_BlobFactory));
			// Like every handler here, it returns the same delegate instance on every call after
			// the first, so the delegate's lifetime matches the class's lifetime.
			return cb_blobFactory;
		}

		static IntPtr n_BlobFactory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BlobFactory ());
		}

		IntPtr id_blobFactory;
		public global::IO.Lorvovo.Sdk.Blob.BlobFactory BlobFactory ()
		{
			if (id_blobFactory == IntPtr.Zero)
				id_blobFactory = JNIEnv.GetMethodID (class_ref, "blobFactory", "()Lio/lorvovo/sdk/blob/BlobFactory;");
			// The managed return type here is a class rather than an interface, so GetObject
			// yields a BlobFactory wrapper for the returned Java object instead of an interface
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Blob.BlobFactory> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_blobFactory), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_blobManger;
		static Delegate GetBlobMangerHandler ()
		{
			if (cb_blobManger == null)
				cb_blobManger = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_BlobManger));
			return cb_blobManger;
		}

		static IntPtr n_BlobManger (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed method keeps the spelling BlobManger, so a managed implementation of
			// ISdkComponent must provide a method with exactly that name for this callback to
			// reach it.
			return JNIEnv.ToLocalJniHandle (__this.BlobManger ());
		}

		IntPtr id_blobManger;
		public global::IO.Lorvovo.Sdk.Blob.BlobManager BlobManger ()
		{
			// The Java method name is looked up as blobManger, exactly as spelled, while the
			// descriptor's return class is BlobManager. GetMethodID matches both strings character
			// for character, so changing either spelling on only one side breaks the lookup.
			if (id_blobManger == IntPtr.Zero)
				id_blobManger = JNIEnv.GetMethodID (class_ref, "blobManger", "()Lio/lorvovo/sdk/blob/BlobManager;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Blob.BlobManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_blobManger), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_blurEstimator;
		static Delegate GetBlurEstimatorHandler ()
		{
			if (cb_blurEstimator == null)
				cb_blurEstimator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_BlurEstimator));
			return cb_blurEstimator;
		}

		static IntPtr n_BlurEstimator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the peer's BlurEstimator. If the peer is itself an ISdkComponentInvoker,
			// that call goes back out to Java through the accessor below.
			return JNIEnv.ToLocalJniHandle (__this.BlurEstimator ());
		}

		IntPtr id_blurEstimator;
		public global::IO.Lorvovo.Sdk.Process.IBlurEstimator BlurEstimator ()
		{
			if (id_blurEstimator == IntPtr.Zero)
				id_blurEstimator = JNIEnv.GetMethodID (class_ref, "blurEstimator", "()Lio/lorvovo/sdk/process/BlurEstimator;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.IBlurEstimator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_blurEstimator), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_businessCardsImageProcessor;
		static Delegate GetBusinessCardsImageProcessorHandler ()
		{
			if (cb_businessCardsImageProcessor == null)
				cb_businessCardsImageProcessor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_BusinessCardsImageProcessor));
			return cb_businessCardsImageProcessor;
		}

		static IntPtr n_BusinessCardsImageProcessor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BusinessCardsImageProcessor ());
		}

		IntPtr id_businessCardsImageProcessor;
		public global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor BusinessCardsImageProcessor ()
		{
			if (id_businessCardsImageProcessor == IntPtr.Zero)
				id_businessCardsImageProcessor = JNIEnv.GetMethodID (class_ref, "businessCardsImageProcessor", "()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_businessCardsImageProcessor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_chequeScanner;
		static Delegate GetChequeScannerHandler ()
		{
			if (cb_chequeScanner == null)
				cb_chequeScanner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ChequeScanner));
			return cb_chequeScanner;
		}

		static IntPtr n_ChequeScanner (IntPtr jnienv, IntPtr native__this)
		{
			// The peer found here may be a managed class written to implement ISdkComponent, or an
			// ISdkComponentInvoker if the Java object was created on the Java side. In the second
			// case, ChequeScanner below calls straight back into Java.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChequeScanner ());
		}

		IntPtr id_chequeScanner;
		public global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner ChequeScanner ()
		{
			if (id_chequeScanner == IntPtr.Zero)
				id_chequeScanner = JNIEnv.GetMethodID (class_ref, "chequeScanner", "()Lio/lorvovo/sdk/chequescanner/ChequeScanner;");
			// IChequeScanner is resolved the same way as every other interface return here. The
			// returned wrapper holds its own reference, because the local reference from the call
			// was transferred.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_chequeScanner), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_cleaner;
		static Delegate GetCleanerHandler ()
		{
			if (cb_cleaner == null)
				cb_cleaner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Cleaner));
			return cb_cleaner;
		}

		static IntPtr n_Cleaner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// n_Cleaner takes no arguments beyond the receiver. This matches the ()L... descriptor
			// shape that every Java method bound in this class shares.
			return JNIEnv.ToLocalJniHandle (__this.Cleaner ());
		}

		IntPtr id_cleaner;
		public global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner Cleaner ()
		{
			if (id_cleaner == IntPtr.Zero)
				id_cleaner = JNIEnv.GetMethodID (class_ref, "cleaner", "()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cleaner), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_contourDetector;
		static Delegate GetContourDetectorHandler ()
		{
			if (cb_contourDetector == null)
				cb_contourDetector = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ContourDetector));
			return cb_contourDetector;
		}

		static IntPtr n_ContourDetector (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContourDetector ());
		}

		IntPtr id_contourDetector;
		public global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ContourDetector ()
		{
			if (id_contourDetector == IntPtr.Zero)
				id_contourDetector = JNIEnv.GetMethodID (class_ref, "contourDetector", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_contourDetector), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_draftPagesRepository;
		static Delegate GetDraftPagesRepositoryHandler ()
		{
			if (cb_draftPagesRepository == null)
				cb_draftPagesRepository = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_DraftPagesRepository));
			return cb_draftPagesRepository;
		}

		static IntPtr n_DraftPagesRepository (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The repository object crosses as an ordinary object reference. Any state it holds
			// stays on the side that created it, and only a handle is passed.
			return JNIEnv.ToLocalJniHandle (__this.DraftPagesRepository ());
		}

		IntPtr id_draftPagesRepository;
		public global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository DraftPagesRepository ()
		{
			if (id_draftPagesRepository == IntPtr.Zero)
				id_draftPagesRepository = JNIEnv.GetMethodID (class_ref, "draftPagesRepository", "()Lio/lorvovo/sdk/persistence/DraftPagesRepository;");
			// DraftPagesRepository and ProvideDraftPageStorage are separate Java methods with
			// separate IDs. Their names differ only partly, so each lookup string has to stay
			// distinct.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_draftPagesRepository), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_filterPredictor;
		static Delegate GetFilterPredictorHandler ()
		{
			if (cb_filterPredictor == null)
				cb_filterPredictor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_FilterPredictor));
			return cb_filterPredictor;
		}

		static IntPtr n_FilterPredictor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java sees only the local reference returned here. The managed IFilterPredictor
			// object stays reachable through its peer registration, not through this frame.
			return JNIEnv.ToLocalJniHandle (__this.FilterPredictor ());
		}

		IntPtr id_filterPredictor;
		public global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor FilterPredictor ()
		{
			if (id_filterPredictor == IntPtr.Zero)
				id_filterPredictor = JNIEnv.GetMethodID (class_ref, "filterPredictor", "()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;");
			// The method ID is fetched from class_ref, which refers to the concrete class, but JNI
			// also resolves interface methods through it. That works because the concrete class
			// implements SdkComponent.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_filterPredictor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_genericDocumentRecognizer;
		static Delegate GetGenericDocumentRecognizerHandler ()
		{
			if (cb_genericDocumentRecognizer == null)
				cb_genericDocumentRecognizer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GenericDocumentRecognizer));
			return cb_genericDocumentRecognizer;
		}

		static IntPtr n_GenericDocumentRecognizer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the other n_ methods, it runs on whatever thread Java used for the call, with
			// jnienv belonging to that thread.
			return JNIEnv.ToLocalJniHandle (__this.GenericDocumentRecognizer ());
		}

		IntPtr id_genericDocumentRecognizer;
		public global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer GenericDocumentRecognizer ()
		{
			if (id_genericDocumentRecognizer == IntPtr.Zero)
				id_genericDocumentRecognizer = JNIEnv.GetMethodID (class_ref, "genericDocumentRecognizer", "()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;");
			// Each call returns a wrapper around whatever object the Java method returns this
			// time. Any reuse of recognizer instances happens on the Java side.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_genericDocumentRecognizer), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_hicScanner;
		static Delegate GetHicScannerHandler ()
		{
			if (cb_hicScanner == null)
				cb_hicScanner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_HicScanner));
			return cb_hicScanner;
		}

		static IntPtr n_HicScanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls hicScanner, and the managed side answers through HicScanner. The longer
			// type name appears only in the return type, not in the method name.
			return JNIEnv.ToLocalJniHandle (__this.HicScanner ());
		}

		IntPtr id_hicScanner;
		public global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner HicScanner ()
		{
			if (id_hicScanner == IntPtr.Zero)
				id_hicScanner = JNIEnv.GetMethodID (class_ref, "hicScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_hicScanner), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_imageProcessor;
		static Delegate GetImageProcessorHandler ()
		{
			if (cb_imageProcessor == null)
				cb_imageProcessor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ImageProcessor));
			return cb_imageProcessor;
		}

		static IntPtr n_ImageProcessor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result of ImageProcessor is a class wrapper, and ToLocalJniHandle takes its
			// underlying Java reference, which it returns to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ImageProcessor ());
		}

		IntPtr id_imageProcessor;
		public global::IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor ()
		{
			if (id_imageProcessor == IntPtr.Zero)
				id_imageProcessor = JNIEnv.GetMethodID (class_ref, "imageProcessor", "()Lio/lorvovo/sdk/process/ImageProcessor;");
			// ImageProcessor is a class type, so GetObject builds or reuses a class wrapper. The
			// lookup string is lowercase imageProcessor to match the Java method, while the
			// managed method starts with a capital letter.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.ImageProcessor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_imageProcessor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_licensePlateScanner;
		static Delegate GetLicensePlateScannerHandler ()
		{
			if (cb_licensePlateScanner == null)
				cb_licensePlateScanner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_LicensePlateScanner));
			return cb_licensePlateScanner;
		}

		static IntPtr n_LicensePlateScanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LicensePlateScanner ());
		}

		IntPtr id_licensePlateScanner;
		public global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner LicensePlateScanner ()
		{
			if (id_licensePlateScanner == IntPtr.Zero)
				id_licensePlateScanner = JNIEnv.GetMethodID (class_ref, "licensePlateScanner", "()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;");
			// A lookup failure surfaces as an exception from GetMethodID on this first call, and
			// the id field stays zero. The next call then tries the lookup again.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_licensePlateScanner), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_mcRecognizer;
		static Delegate GetMcRecognizerHandler ()
		{
			if (cb_mcRecognizer == null)
				cb_mcRecognizer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_McRecognizer));
			return cb_mcRecognizer;
		}

		static IntPtr n_McRecognizer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to McRecognizer on the peer. The managed method name follows the short Java
			// name mcRecognizer, not the return type's name.
			return JNIEnv.ToLocalJniHandle (__this.McRecognizer ());
		}

		IntPtr id_mcRecognizer;
		public global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer McRecognizer ()
		{
			if (id_mcRecognizer == IntPtr.Zero)
				id_mcRecognizer = JNIEnv.GetMethodID (class_ref, "mcRecognizer", "()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_mcRecognizer), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_mrzScanner;
		static Delegate GetMrzScannerHandler ()
		{
			if (cb_mrzScanner == null)
				cb_mrzScanner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_MrzScanner));
			return cb_mrzScanner;
		}

		static IntPtr n_MrzScanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MrzScanner ());
		}

		IntPtr id_mrzScanner;
		public global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner MrzScanner ()
		{
			if (id_mrzScanner == IntPtr.Zero)
				id_mrzScanner = JNIEnv.GetMethodID (class_ref, "mrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_mrzScanner), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_multipleObjectsDetector;
		static Delegate GetMultipleObjectsDetectorHandler ()
		{
			if (cb_multipleObjectsDetector == null)
				cb_multipleObjectsDetector = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_MultipleObjectsDetector));
			return cb_multipleObjectsDetector;
		}

		static IntPtr n_MultipleObjectsDetector (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is built the same way as the others, even though this return type comes
			// from a package outside the sdk one. The return type does not change how the handle
			// is made.
			return JNIEnv.ToLocalJniHandle (__this.MultipleObjectsDetector ());
		}

		IntPtr id_multipleObjectsDetector;
		/// <summary>
		/// This type lives under io/lorvovo/multipleobjectsscanner, outside io/lorvovo/sdk. The
		/// descriptor has to name that package, not the sdk one.
		/// </summary>
		public global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector MultipleObjectsDetector ()
		{
			if (id_multipleObjectsDetector == IntPtr.Zero)
				id_multipleObjectsDetector = JNIEnv.GetMethodID (class_ref, "multipleObjectsDetector", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;");
			// The generic argument is IMultipleObjectsDetector from the Multipleobjectsscanner
			// namespace, which matches the descriptor's package outside sdk.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_multipleObjectsDetector), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ocrRecogniser;
		static Delegate GetOcrRecogniserHandler ()
		{
			if (cb_ocrRecogniser == null)
				cb_ocrRecogniser = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_OcrRecogniser));
			return cb_ocrRecogniser;
		}

		static IntPtr n_OcrRecogniser (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to OcrRecogniser on the peer, using the same -iser spelling as the Java
			// method.
			return JNIEnv.ToLocalJniHandle (__this.OcrRecogniser ());
		}

		IntPtr id_ocrRecogniser;
		public global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer OcrRecogniser ()
		{
			if (id_ocrRecogniser == IntPtr.Zero)
				id_ocrRecogniser = JNIEnv.GetMethodID (class_ref, "ocrRecogniser", "()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_ocrRecogniser), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_pageProcessor;
		static Delegate GetPageProcessorHandler ()
		{
			if (cb_pageProcessor == null)
				cb_pageProcessor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_PageProcessor));
			return cb_pageProcessor;
		}

		static IntPtr n_PageProcessor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PageProcessor ());
		}

		IntPtr id_pageProcessor;
		public global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor PageProcessor ()
		{
			if (id_pageProcessor == IntPtr.Zero)
				id_pageProcessor = JNIEnv.GetMethodID (class_ref, "pageProcessor", "()Lio/lorvovo/sdk/docprocessing/PageProcessor;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_pageProcessor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_payFormScanner;
		static Delegate GetPayFormScannerHandler ()
		{
			if (cb_payFormScanner == null)
				cb_payFormScanner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_PayFormScanner));
			return cb_payFormScanner;
		}

		static IntPtr n_PayFormScanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns Java null when the managed PayFormScanner returns null, so callers on the
			// Java side receive a null reference.
			return JNIEnv.ToLocalJniHandle (__this.PayFormScanner ());
		}

		IntPtr id_payFormScanner;
		public global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner PayFormScanner ()
		{
			if (id_payFormScanner == IntPtr.Zero)
				id_payFormScanner = JNIEnv.GetMethodID (class_ref, "payFormScanner", "()Lio/lorvovo/sdk/payformscanner/PayFormScanner;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_payFormScanner), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_pdfRenderer;
		static Delegate GetPdfRendererHandler ()
		{
			if (cb_pdfRenderer == null)
				cb_pdfRenderer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_PdfRenderer));
			return cb_pdfRenderer;
		}

		static IntPtr n_PdfRenderer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PdfRenderer ());
		}

		IntPtr id_pdfRenderer;
		public global::IO.Lorvovo.Sdk.Process.IPDFRenderer PdfRenderer ()
		{
			if (id_pdfRenderer == IntPtr.Zero)
				id_pdfRenderer = JNIEnv.GetMethodID (class_ref, "pdfRenderer", "()Lio/lorvovo/sdk/process/PDFRenderer;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.IPDFRenderer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_pdfRenderer), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_provideApplication;
		static Delegate GetProvideApplicationHandler ()
		{
			if (cb_provideApplication == null)
				cb_provideApplication = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvideApplication));
			return cb_provideApplication;
		}

		static IntPtr n_ProvideApplication (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Application returned by the managed implementation is a platform object. Its
			// existing Java reference is what goes back to Java, as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ProvideApplication ());
		}

		IntPtr id_provideApplication;
		public global::Android.App.Application ProvideApplication ()
		{
			if (id_provideApplication == IntPtr.Zero)
				id_provideApplication = JNIEnv.GetMethodID (class_ref, "provideApplication", "()Landroid/app/Application;");
			return global::Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideApplication), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_provideBarcodeFileStorage;
		static Delegate GetProvideBarcodeFileStorageHandler ()
		{
			if (cb_provideBarcodeFileStorage == null)
				cb_provideBarcodeFileStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvideBarcodeFileStorage));
			return cb_provideBarcodeFileStorage;
		}

		static IntPtr n_ProvideBarcodeFileStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to ProvideBarcodeFileStorage. The provide prefix is part of the Java method
			// name and must appear in the lookup string as well.
			return JNIEnv.ToLocalJniHandle (__this.ProvideBarcodeFileStorage ());
		}

		IntPtr id_provideBarcodeFileStorage;
		public global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage ProvideBarcodeFileStorage ()
		{
			if (id_provideBarcodeFileStorage == IntPtr.Zero)
				id_provideBarcodeFileStorage = JNIEnv.GetMethodID (class_ref, "provideBarcodeFileStorage", "()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideBarcodeFileStorage), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_provideCameraUiSettings;
		static Delegate GetProvideCameraUiSettingsHandler ()
		{
			if (cb_provideCameraUiSettings == null)
				cb_provideCameraUiSettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvideCameraUiSettings));
			return cb_provideCameraUiSettings;
		}

		static IntPtr n_ProvideCameraUiSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideCameraUiSettings ());
		}

		IntPtr id_provideCameraUiSettings;
		public global::IO.Lorvovo.Sdk.UI.Camera.CameraUiSettings ProvideCameraUiSettings ()
		{
			if (id_provideCameraUiSettings == IntPtr.Zero)
				id_provideCameraUiSettings = JNIEnv.GetMethodID (class_ref, "provideCameraUiSettings", "()Lio/lorvovo/sdk/ui/camera/CameraUiSettings;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.CameraUiSettings> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideCameraUiSettings), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_provideContext;
		static Delegate GetProvideContextHandler ()
		{
			if (cb_provideContext == null)
				cb_provideContext = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvideContext));
			return cb_provideContext;
		}

		static IntPtr n_ProvideContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context the managed side returns may be any subclass, and Java receives a
			// reference to that same object.
			return JNIEnv.ToLocalJniHandle (__this.ProvideContext ());
		}

		IntPtr id_provideContext;
		public global::Android.Content.Context ProvideContext ()
		{
			if (id_provideContext == IntPtr.Zero)
				id_provideContext = JNIEnv.GetMethodID (class_ref, "provideContext", "()Landroid/content/Context;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideContext), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_provideDraftPageStorage;
		static Delegate GetProvideDraftPageStorageHandler ()
		{
			if (cb_provideDraftPageStorage == null)
				cb_provideDraftPageStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvideDraftPageStorage));
			return cb_provideDraftPageStorage;
		}

		static IntPtr n_ProvideDraftPageStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideDraftPageStorage ());
		}

		IntPtr id_provideDraftPageStorage;
		public global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage ProvideDraftPageStorage ()
		{
			if (id_provideDraftPageStorage == IntPtr.Zero)
				id_provideDraftPageStorage = JNIEnv.GetMethodID (class_ref, "provideDraftPageStorage", "()Lio/lorvovo/sdk/persistence/DraftPageStorage;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideDraftPageStorage), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_provideFileIOProcessor;
		static Delegate GetProvideFileIOProcessorHandler ()
		{
			if (cb_provideFileIOProcessor == null)
				cb_provideFileIOProcessor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvideFileIOProcessor));
			return cb_provideFileIOProcessor;
		}

		static IntPtr n_ProvideFileIOProcessor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideFileIOProcessor ());
		}

		IntPtr id_provideFileIOProcessor;
		public global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor ProvideFileIOProcessor ()
		{
			if (id_provideFileIOProcessor == IntPtr.Zero)
				id_provideFileIOProcessor = JNIEnv.GetMethodID (class_ref, "provideFileIOProcessor", "()Lio/lorvovo/sdk/persistence/fileio/FileIOProcessor;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideFileIOProcessor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_provideImageFileIOProcessor;
		static Delegate GetProvideImageFileIOProcessorHandler ()
		{
			if (cb_provideImageFileIOProcessor == null)
				cb_provideImageFileIOProcessor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvideImageFileIOProcessor));
			return cb_provideImageFileIOProcessor;
		}

		static IntPtr n_ProvideImageFileIOProcessor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideImageFileIOProcessor ());
		}

		IntPtr id_provideImageFileIOProcessor;
		public global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor ProvideImageFileIOProcessor ()
		{
			if (id_provideImageFileIOProcessor == IntPtr.Zero)
				id_provideImageFileIOProcessor = JNIEnv.GetMethodID (class_ref, "provideImageFileIOProcessor", "()Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideImageFileIOProcessor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_providePageFileStorage;
		static Delegate GetProvidePageFileStorageHandler ()
		{
			if (cb_providePageFileStorage == null)
				cb_providePageFileStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvidePageFileStorage));
			return cb_providePageFileStorage;
		}

		static IntPtr n_ProvidePageFileStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvidePageFileStorage ());
		}

		IntPtr id_providePageFileStorage;
		public global::IO.Lorvovo.Sdk.Persistence.PageFileStorage ProvidePageFileStorage ()
		{
			if (id_providePageFileStorage == IntPtr.Zero)
				id_providePageFileStorage = JNIEnv.GetMethodID (class_ref, "providePageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageFileStorage> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_providePageFileStorage), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_providePageStorage;
		static Delegate GetProvidePageStorageHandler ()
		{
			if (cb_providePageStorage == null)
				cb_providePageStorage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvidePageStorage));
			return cb_providePageStorage;
		}

		static IntPtr n_ProvidePageStorage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvidePageStorage ());
		}

		IntPtr id_providePageStorage;
		public global::IO.Lorvovo.Sdk.Persistence.IPageStorage ProvidePageStorage ()
		{
			if (id_providePageStorage == IntPtr.Zero)
				id_providePageStorage = JNIEnv.GetMethodID (class_ref, "providePageStorage", "()Lio/lorvovo/sdk/persistence/PageStorage;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.IPageStorage> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_providePageStorage), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_providePageStorageProcessor;
		static Delegate GetProvidePageStorageProcessorHandler ()
		{
			if (cb_providePageStorageProcessor == null)
				cb_providePageStorageProcessor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvidePageStorageProcessor));
			return cb_providePageStorageProcessor;
		}

		static IntPtr n_ProvidePageStorageProcessor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvidePageStorageProcessor ());
		}

		IntPtr id_providePageStorageProcessor;
		public global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor ProvidePageStorageProcessor ()
		{
			if (id_providePageStorageProcessor == IntPtr.Zero)
				id_providePageStorageProcessor = JNIEnv.GetMethodID (class_ref, "providePageStorageProcessor", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_providePageStorageProcessor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_providePageStorageSettings;
		static Delegate GetProvidePageStorageSettingsHandler ()
		{
			if (cb_providePageStorageSettings == null)
				cb_providePageStorageSettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProvidePageStorageSettings));
			return cb_providePageStorageSettings;
		}

		static IntPtr n_ProvidePageStorageSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvidePageStorageSettings ());
		}

		IntPtr id_providePageStorageSettings;
		public global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings ProvidePageStorageSettings ()
		{
			if (id_providePageStorageSettings == IntPtr.Zero)
				id_providePageStorageSettings = JNIEnv.GetMethodID (class_ref, "providePageStorageSettings", "()Lio/lorvovo/sdk/persistence/PageStorageSettings;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_providePageStorageSettings), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_resultRepositories;
		static Delegate GetResultRepositoriesHandler ()
		{
			if (cb_resultRepositories == null)
				cb_resultRepositories = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ResultRepositories));
			return cb_resultRepositories;
		}

		static IntPtr n_ResultRepositories (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed method returns an ICollection rather than a Java object, so
			// JavaSet<IResultRepository>.ToLocalJniHandle turns it into a local reference to a
			// Java Set instead of using JNIEnv.ToLocalJniHandle.
			return global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository>.ToLocalJniHandle (__this.ResultRepositories ());
		}

		IntPtr id_resultRepositories;
		public global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository> ResultRepositories ()
		{
			if (id_resultRepositories == IntPtr.Zero)
				id_resultRepositories = JNIEnv.GetMethodID (class_ref, "resultRepositories", "()Ljava/util/Set;");
			// FromJniHandle wraps the returned Set as a JavaSet of IResultRepository and exposes
			// it as an ICollection. TransferLocalRef hands it the local reference as usual, and
			// elements are converted as the collection is read.
			return global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_resultRepositories), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_sapManager;
		static Delegate GetSapManagerHandler ()
		{
			if (cb_sapManager == null)
				cb_sapManager = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_SapManager));
			return cb_sapManager;
		}

		static IntPtr n_SapManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to SapManager on the peer. The result is converted the same way as the
			// class results above.
			return JNIEnv.ToLocalJniHandle (__this.SapManager ());
		}

		IntPtr id_sapManager;
		/// <summary>
		/// The SapManager type likewise lies under io/lorvovo/sap, outside the sdk package, and
		/// the descriptor names it there.
		/// </summary>
		public global::IO.Lorvovo.Sap.SapManager SapManager ()
		{
			if (id_sapManager == IntPtr.Zero)
				id_sapManager = JNIEnv.GetMethodID (class_ref, "sapManager", "()Lio/lorvovo/sap/SapManager;");
			// SapManager is a class type, so the wrapper is a SapManager instance rather than an
			// interface wrapper.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sap.SapManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_sapManager), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_textOrientationScanner;
		static Delegate GetTextOrientationScannerHandler ()
		{
			if (cb_textOrientationScanner == null)
				cb_textOrientationScanner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_TextOrientationScanner));
			return cb_textOrientationScanner;
		}

		static IntPtr n_TextOrientationScanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each call from Java produces a fresh local reference, which the Java caller owns
			// once this method returns.
			return JNIEnv.ToLocalJniHandle (__this.TextOrientationScanner ());
		}

		IntPtr id_textOrientationScanner;
		public global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner TextOrientationScanner ()
		{
			if (id_textOrientationScanner == IntPtr.Zero)
				id_textOrientationScanner = JNIEnv.GetMethodID (class_ref, "textOrientationScanner", "()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;");
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_textOrientationScanner), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_tiffWriter;
		static Delegate GetTiffWriterHandler ()
		{
			if (cb_tiffWriter == null)
				cb_tiffWriter = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_TiffWriter));
			return cb_tiffWriter;
		}

		static IntPtr n_TiffWriter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to TiffWriter on the peer. The managed method name is TiffWriter, while the
			// return type is spelled TIFFWriter.
			return JNIEnv.ToLocalJniHandle (__this.TiffWriter ());
		}

		IntPtr id_tiffWriter;
		public global::IO.Lorvovo.Sdk.Tiff.TIFFWriter TiffWriter ()
		{
			if (id_tiffWriter == IntPtr.Zero)
				id_tiffWriter = JNIEnv.GetMethodID (class_ref, "tiffWriter", "()Lio/lorvovo/sdk/tiff/TIFFWriter;");
			// Like every accessor here, it needs class_ref to be live for its first lookup. After
			// that, only the cached ID and the object handle are used.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Tiff.TIFFWriter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_tiffWriter), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This binds the invoker to the Java interface io/lorvovo/sdk/di/SdkComponent, and the
		/// string must match the Register attribute on the class. java_class_ref, JniPeerMembers
		/// and ThresholdType all read this field, and the static initializer sets it before any of
		/// them can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/di/SdkComponent", typeof (ISdkComponentInvoker));
	}
}

#pragma warning restore 1591

/*
 * Exposes a Java SDK object to C# as a managed peer. Each constructor builds the Java instance
 * from an Android Activity, Application, Service or Context, and each property or method forwards
 * one call over JNI and wraps whatever comes back. Every call goes through the static _members
 * cache, keyed by the JNI class name, which resolves constructor and method IDs from strings of
 * the form name.signature. Object results arrive as JNI local references and are handed to
 * GetObject with TransferLocalRef, so the returned managed object owns that reference from then
 * on. A nested Companion peer mirrors the Kotlin companion object with its own cache and a get/set
 * pair for the component accessor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk {
	/// <summary>
	/// Managed peer for the Java class io/lorvovo/sdk/LorvovoSDK. DoNotGenerateAcw means no Java
	/// wrapper class is produced for this type, so the registered name must match the existing Java
	/// class exactly or type lookup fails at run time.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/LorvovoSDK", DoNotGenerateAcw=true)]
	public sealed class LorvovoSDK : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, read from the cached
		/// peer type, so code asking for the Java class of this peer gets the bound SDK class
		/// rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers is how the base Java.Lang.Object machinery reaches this type's member
		/// cache; returning the static _members means every instance shares one set of resolved
		/// IDs. The two attributes keep the member out of IntelliSense and the debugger's variable
		/// views.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType override the base members that identify the Java class
		/// and managed type this peer is bound to; both read the same _members cache, so they stay
		/// consistent with JniPeerMembers.
		/// </summary>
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
		/// Wraps a Java object that already exists, such as one the runtime meets when a Java call
		/// returns this type; transfer says whether the peer takes over the given reference or
		/// makes its own. Being internal, it cannot be used from outside the assembly to wrap an
		/// arbitrary handle.
		/// </summary>
		internal LorvovoSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by all instances. The class name string must match the Register attribute on the
		/// class, or lookups go to a different class or fail. Resolved constructor and method IDs
		/// are kept here for later calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDK", typeof (LorvovoSDK));

		/// <summary>
		/// All four constructors follow the same steps with a different JNI signature: start from
		/// an empty peer, build the Java object through the constructor taking the given Android
		/// type, bind its handle, then complete creation. The overload chosen at compile time
		/// decides which Java constructor runs, so passing a variable typed Activity picks the
		/// (Landroid/app/Activity;)V constructor even though an Activity is also a Context.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe LorvovoSDK (global::Android.App.Activity activity)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when the runtime attached a Java instance to this peer
			// before the body ran; returning here keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, matching the single parameter in the signature;
				// a null activity is passed as IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Creates the Java object through the constructor matching the signature string;
				// the signature and the number of argument slots must agree, or the call fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", this.GetType (), __args);
				// Binds the new Java object to this peer before FinishCreateInstance runs;
				// TransferLocalRef means the peer takes over the local reference from
				// StartCreateInstance, so nothing else may release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation for the same signature and arguments; it comes after
				// SetHandle because it works on this peer's handle.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Keeps the managed argument reachable until the JNI calls above have returned, so
				// collection cannot release its Java handle while Java may still be using it.
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Same create, bind and finish sequence as the Activity overload, but selecting the Java
		/// constructor that takes an Application.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Application;)V", "")]
		public unsafe LorvovoSDK (global::Android.App.Application application)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;)V", this, __args);
			} finally {
				GC.KeepAlive (application);
			}
		}

		/// <summary>
		/// Same sequence again, selecting the Java constructor that takes a Service.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Service;)V", "")]
		public unsafe LorvovoSDK (global::Android.App.Service service)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Service;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Service;)V", this, __args);
			} finally {
				GC.KeepAlive (service);
			}
		}

		/// <summary>
		/// Most general overload: any argument not statically typed as Activity, Application or
		/// Service lands here. Because the static type at the call site decides, a variable typed
		/// Context that holds an Activity still uses this Java constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LorvovoSDK (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The Obsolete attribute makes any use raise a compiler warning carrying the message
		/// "deprecated", but the getter still reaches Java.
		/// </summary>
		[Obsolete ("deprecated")]
		public unsafe bool IsLicenseActive {
			[Register ("isLicenseActive", "()Z", "")]
			get {
				// The key joins the Java method name and its JNI signature with a dot: in
				// "isLicenseActive.()Z" the () means no arguments and Z a boolean result, which
				// InvokeNonvirtualBooleanMethod returns directly with no wrapping. Nonvirtual
				// means the Java class's own implementation runs; null means an empty argument
				// list.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLicenseActive.()Z", this, null);
			}
		}

		[Obsolete ("deprecated")]
		public unsafe bool IsLicenseValid {
			[Register ("isLicenseValid", "()Z", "")]
			get {
				// Same call shape as IsLicenseActive, against a different Java getter; the two
				// values come from separate Java methods and neither is derived from the other
				// here.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLicenseValid.()Z", this, null);
			}
		}

		/// <summary>
		/// Each read calls the Java getter again and wraps the new local reference; if Java returns
		/// null, GetObject gets a zero handle and the property yields null.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sap.SdkLicenseInfo LicenseInfo {
			[Register ("getLicenseInfo", "()Lio/lorvovo/sap/SdkLicenseInfo;", "")]
			get {
				return GetObject<global::IO.Lorvovo.Sap.SdkLicenseInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLicenseInfo.()Lio/lorvovo/sap/SdkLicenseInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls getPageFileStorage, a different Java member from the createPageFileStorage that
		/// CreatePageFileStorage uses; which object each one hands back is decided on the Java
		/// side.
		/// </summary>
		[Obsolete ("deprecated")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageFileStorage PageFileStorage {
			[Register ("getPageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;", "")]
			get {
				return GetObject<global::IO.Lorvovo.Sdk.Persistence.PageFileStorage> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPageFileStorage.()Lio/lorvovo/sdk/persistence/PageFileStorage;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared as an interface type, so GetObject returns a managed object implementing that
		/// interface over the Java result rather than an instance of a bound class.
		/// </summary>
		public unsafe global::IO.Lorvovo.Sdk.DI.ISdkComponent SdkComponent {
			[Register ("getSdkComponent", "()Lio/lorvovo/sdk/di/SdkComponent;", "")]
			get {
				return GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSdkComponent.()Lio/lorvovo/sdk/di/SdkComponent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createBarcodeDetector' and count(parameter)=0]"
		[Register ("createBarcodeDetector", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector CreateBarcodeDetector ()
		{
			// Each factory method from here on has the same shape: a constant key of name and
			// signature, one nonvirtual call with no arguments, and GetObject taking over the
			// returned local reference. A fresh managed wrapper reference comes back per call;
			// whether Java reuses an object is up to the Java method.
			const string __id = "createBarcodeDetector.()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;";
			// null stands for the empty argument list, matching the () in the signature.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the local reference to the wrapper, so it is released once
			// the wrapper holds its own; it must not be deleted again here.
			return GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createBarcodeDocumentParser' and count(parameter)=0]"
		[Register ("createBarcodeDocumentParser", "()Lio/lorvovo/sdk/barcode/document/BarcodeDocumentParser;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser CreateBarcodeDocumentParser ()
		{
			const string __id = "createBarcodeDocumentParser.()Lio/lorvovo/sdk/barcode/document/BarcodeDocumentParser;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createBarcodeFileStorage' and count(parameter)=0]"
		[Register ("createBarcodeFileStorage", "()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage CreateBarcodeFileStorage ()
		{
			// Unlike most factories here, the return type is a concrete bound class rather than an
			// interface, so the result is a peer of exactly that class.
			const string __id = "createBarcodeFileStorage.()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createBlobFactory' and count(parameter)=0]"
		[Register ("createBlobFactory", "()Lio/lorvovo/sdk/blob/BlobFactory;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Blob.BlobFactory CreateBlobFactory ()
		{
			const string __id = "createBlobFactory.()Lio/lorvovo/sdk/blob/BlobFactory;";
			// The key must spell the Java method name and return type exactly, since JNI lookup
			// matches both; changing either without the Java side changing fails at run time, not
			// at compile time.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Blob.BlobFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createBlobManager' and count(parameter)=0]"
		[Register ("createBlobManager", "()Lio/lorvovo/sdk/blob/BlobManager;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Blob.BlobManager CreateBlobManager ()
		{
			const string __id = "createBlobManager.()Lio/lorvovo/sdk/blob/BlobManager;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Blob.BlobManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createBlurEstimator' and count(parameter)=0]"
		[Register ("createBlurEstimator", "()Lio/lorvovo/sdk/process/BlurEstimator;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.IBlurEstimator CreateBlurEstimator ()
		{
			// Another interface-typed result; callers only see the interface members, whatever the
			// Java class behind it is.
			const string __id = "createBlurEstimator.()Lio/lorvovo/sdk/process/BlurEstimator;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Process.IBlurEstimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createBusinessCardsImageProcessor' and count(parameter)=0]"
		[Register ("createBusinessCardsImageProcessor", "()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor CreateBusinessCardsImageProcessor ()
		{
			const string __id = "createBusinessCardsImageProcessor.()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createChequeScanner' and count(parameter)=0]"
		[Register ("createChequeScanner", "()Lio/lorvovo/sdk/chequescanner/ChequeScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner CreateChequeScanner ()
		{
			const string __id = "createChequeScanner.()Lio/lorvovo/sdk/chequescanner/ChequeScanner;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createCleaner' and count(parameter)=0]"
		[Register ("createCleaner", "()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner CreateCleaner ()
		{
			const string __id = "createCleaner.()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createContourDetector' and count(parameter)=0]"
		[Register ("createContourDetector", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector CreateContourDetector ()
		{
			// Returns a bound class again; the nested namespace in the C# type mirrors the
			// slash-separated Java package in the signature.
			const string __id = "createContourDetector.()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createFilterPredictor' and count(parameter)=0]"
		[Register ("createFilterPredictor", "()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor CreateFilterPredictor ()
		{
			const string __id = "createFilterPredictor.()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createGenericDocumentRecognizer' and count(parameter)=0]"
		[Register ("createGenericDocumentRecognizer", "()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer CreateGenericDocumentRecognizer ()
		{
			const string __id = "createGenericDocumentRecognizer.()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createHealthInsuranceCardScanner' and count(parameter)=0]"
		[Register ("createHealthInsuranceCardScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner CreateHealthInsuranceCardScanner ()
		{
			const string __id = "createHealthInsuranceCardScanner.()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createLicensePlateScanner' and count(parameter)=0]"
		[Register ("createLicensePlateScanner", "()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner CreateLicensePlateScanner ()
		{
			// The same no-argument pattern; exceptions thrown by the Java method surface through
			// the invoke call rather than as a null result.
			const string __id = "createLicensePlateScanner.()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createMedicalCertificateRecognizer' and count(parameter)=0]"
		[Register ("createMedicalCertificateRecognizer", "()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer CreateMedicalCertificateRecognizer ()
		{
			const string __id = "createMedicalCertificateRecognizer.()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createMrzScanner' and count(parameter)=0]"
		[Register ("createMrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner CreateMrzScanner ()
		{
			const string __id = "createMrzScanner.()Lio/lorvovo/sdk/mrzscanner/MRZScanner;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createMultipleObjectsDetector' and count(parameter)=0]"
		[Register ("createMultipleObjectsDetector", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "")]
		public unsafe global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector CreateMultipleObjectsDetector ()
		{
			// This return type lives outside the io.lorvovo.sdk package, and the signature string
			// has to spell out that package.
			const string __id = "createMultipleObjectsDetector.()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createOcrRecognizer' and count(parameter)=0]"
		[Register ("createOcrRecognizer", "()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer CreateOcrRecognizer ()
		{
			const string __id = "createOcrRecognizer.()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createPageFileStorage' and count(parameter)=0]"
		[Register ("createPageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageFileStorage CreatePageFileStorage ()
		{
			// This method calls createPageFileStorage; the obsolete PageFileStorage property calls
			// getPageFileStorage, a separate Java method.
			const string __id = "createPageFileStorage.()Lio/lorvovo/sdk/persistence/PageFileStorage;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Persistence.PageFileStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createPageProcessor' and count(parameter)=0]"
		[Register ("createPageProcessor", "()Lio/lorvovo/sdk/docprocessing/PageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor CreatePageProcessor ()
		{
			const string __id = "createPageProcessor.()Lio/lorvovo/sdk/docprocessing/PageProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createPayFormScanner' and count(parameter)=0]"
		[Register ("createPayFormScanner", "()Lio/lorvovo/sdk/payformscanner/PayFormScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner CreatePayFormScanner ()
		{
			const string __id = "createPayFormScanner.()Lio/lorvovo/sdk/payformscanner/PayFormScanner;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createPdfRenderer' and count(parameter)=0]"
		[Register ("createPdfRenderer", "()Lio/lorvovo/sdk/process/PDFRenderer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.IPDFRenderer CreatePdfRenderer ()
		{
			// The C# method name is cased differently from the Java return type in the signature;
			// only the signature string has to match Java.
			const string __id = "createPdfRenderer.()Lio/lorvovo/sdk/process/PDFRenderer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Process.IPDFRenderer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createTextOrientationScanner' and count(parameter)=0]"
		[Register ("createTextOrientationScanner", "()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner CreateTextOrientationScanner ()
		{
			const string __id = "createTextOrientationScanner.()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='createTiffWriter' and count(parameter)=0]"
		[Register ("createTiffWriter", "()Lio/lorvovo/sdk/tiff/TIFFWriter;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Tiff.TIFFWriter CreateTiffWriter ()
		{
			// Returns a bound class, so the result can be used without casting from an interface.
			const string __id = "createTiffWriter.()Lio/lorvovo/sdk/tiff/TIFFWriter;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Tiff.TIFFWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='fileIOProcessor' and count(parameter)=0]"
		[Register ("fileIOProcessor", "()Lio/lorvovo/sdk/persistence/fileio/FileIOProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor FileIOProcessor ()
		{
			// Named like a getter rather than a create method but uses the same call shape; the
			// Java name fileIOProcessor in the key must keep Java's exact casing, since lookup is
			// case-sensitive.
			const string __id = "fileIOProcessor.()Lio/lorvovo/sdk/persistence/fileio/FileIOProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='imageProcessor' and count(parameter)=0]"
		[Register ("imageProcessor", "()Lio/lorvovo/sdk/process/ImageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor ()
		{
			// Same as FileIOProcessor: the key's Java name imageProcessor differs only in case
			// from the C# method, and that case has to be kept.
			const string __id = "imageProcessor.()Lio/lorvovo/sdk/process/ImageProcessor;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return GetObject<global::IO.Lorvovo.Sdk.Process.ImageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK']/method[@name='resultRepositoryForClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("resultRepositoryForClass", "(Ljava/lang/Class;)Lio/lorvovo/sdk/ui/result/ResultRepository;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
		public unsafe global::IO.Lorvovo.Sdk.UI.Result.IResultRepository ResultRepositoryForClass (global::Java.Lang.Class clazz)
		{
			// The signature takes one Class parameter, so this call needs an argument array
			// instead of the null used by the no-argument factories.
			const string __id = "resultRepositoryForClass.(Ljava/lang/Class;)Lio/lorvovo/sdk/ui/result/ResultRepository;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null clazz is passed as a Java null. The JavaTypeParameters attribute records
				// the Java type parameter T, which the managed signature does not carry, so the
				// result comes back as the non-generic interface.
				__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The return sits inside the try block, so KeepAlive in the finally block still
				// runs after the result is wrapped.
				return GetObject<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Class peer alive until the JNI call has returned, as in the
				// constructors.
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Peer for the Kotlin companion object of LorvovoSDK. It has its own JNI class name
		/// containing '$', so it keeps a separate member cache from the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/LorvovoSDK$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The companion's own class handle, separate from the outer class's, because this
			/// nested peer is registered under the $Companion JNI name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base machinery at the companion's cache, not the outer class's, so method
			/// IDs resolve against the companion's Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Identifies the companion's Java class and managed type from its own cache, in step
			/// with JniPeerMembers above.
			/// </summary>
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
			/// Wraps an existing Java companion object; the transfer value decides whether the
			/// given reference is taken over or copied.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate cache registered under the companion's JNI name; looking up these members
			/// through the outer _members would search the wrong Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDK$Companion", typeof (LorvovoSDK.Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDK.Companion']/constructor[@name='LorvovoSDK.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructors, an already attached Java instance ends the
				// constructor without creating another.
				if (Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Must follow SetHandle, since it completes creation on the handle just bound
					// to this peer.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker argument reachable until construction has returned.
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Protected inside a sealed class, so only code within Companion can use it; the
			/// getter and setter map to the separate Java methods getSdkComponent and
			/// setSdkComponent.
			/// </summary>
			protected unsafe global::IO.Lorvovo.Sdk.DI.ISdkComponent SdkComponent {
				[Register ("getSdkComponent", "()Lio/lorvovo/sdk/di/SdkComponent;", "")]
				get {
					// Wraps the Java getter's result as the interface; a null from Java yields
					// null here.
					return GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSdkComponent.()Lio/lorvovo/sdk/di/SdkComponent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setSdkComponent", "(Lio/lorvovo/sdk/di/SdkComponent;)V", "")]
				set {
					// The trailing V in the signature means the Java setter returns nothing, hence
					// InvokeNonvirtualVoidMethod below.
					const string __id = "setSdkComponent.(Lio/lorvovo/sdk/di/SdkComponent;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// Assigning null sends a Java null to the setter, since the handle is
						// passed as IntPtr.Zero.
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the assigned component reachable until the setter call has
						// returned, so its Java handle stays valid during the call.
						GC.KeepAlive (value);
					}
				}
			}

		}

	}
}

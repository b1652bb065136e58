/*
 * Exposes a Java-side component object to C# through JNI, with one accessor for each service it
 * hands out. Each accessor names a Java method by name and JNI signature, calls it on this
 * wrapper's Java peer through the class's cached member table, and wraps the returned local
 * reference as a managed object of the declared type. Instances come from the static
 * InvokeBuilder: the nested Builder takes module objects through chainable setters, and Build
 * produces the component. The order is therefore InvokeBuilder, then any setters, then Build. Each
 * class keeps its own static _members table, which its accessors and type-lookup properties share.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.DI {
	/// <java-name>io/lorvovo/sdk/di/DaggerSdkComponent</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/di/DaggerSdkComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerSdkComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.DI.ISdkComponent {
		/// <summary>
		/// Handle of the Java class object, read from the peer type that _members resolved;
		/// ThresholdClass returns this same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name; every method lookup in this class resolves
		/// against it, so the name must match the Java class exactly. The typeof argument binds the
		/// table to this managed type, which ThresholdType reads back through ManagedPeerType.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/di/DaggerSdkComponent", typeof (global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent));

		/// <summary>
		/// Hands the shared table to the base class, so calls routed through Java.Lang.Object use
		/// this class's Java type rather than a table of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {  return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, reports to the base class which Java class handle and
		/// which managed type this wrapper stands for, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is internal and wraps an existing Java reference, with transfer
		/// telling it whether to take over, copy or leave that reference. Managed callers therefore
		/// can't construct a component with new; a wrapper exists only around an object already
		/// created on the Java side.
		/// </summary>
		internal DaggerSdkComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Maps this method to the parameterless Java method barcodeDetector; the descriptor names
		/// the Java return class while the managed return type is an interface.
		/// </summary>
		[Register ("barcodeDetector", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector BarcodeDetector ()
		{
			// The id is the Java method name, a dot, then the JNI signature, for example
			// "barcodeDetector." followed by "()L…LorvovoBarcodeDetector;". It must agree with the
			// Register attribute above, since the member table finds the Java method by this
			// string.
			const string __id = "barcodeDetector.()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;";
			// Invokes the method on this object's Java peer; the null argument pointer matches the
			// empty parameter list "()" in the signature, and the result is a JNI local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject finds or creates the managed wrapper for the returned handle;
			// TransferLocalRef gives the local reference to that wrapper so it is released after
			// wrapping instead of piling up in the JNI local frame.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Same call pattern as BarcodeDetector, differing only in the method name, descriptor and
		/// managed return type.
		/// </summary>
		[Register ("barcodeDocumentParser", "()Lio/lorvovo/sdk/barcode/document/BarcodeDocumentParser;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser BarcodeDocumentParser ()
		{
			const string __id = "barcodeDocumentParser.()Lio/lorvovo/sdk/barcode/document/BarcodeDocumentParser;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Here the managed return type is the class BlobFactory itself, not an interface, so
		/// GetObject wraps the handle in that class.
		/// </summary>
		[Register ("blobFactory", "()Lio/lorvovo/sdk/blob/BlobFactory;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Blob.BlobFactory BlobFactory ()
		{
			const string __id = "blobFactory.()Lio/lorvovo/sdk/blob/BlobFactory;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Blob.BlobFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The Java method is spelled blobManger while its return class is BlobManager; the id
		/// below has to keep both spellings exactly, since JNI lookup matches names character for
		/// character.
		/// </summary>
		[Register ("blobManger", "()Lio/lorvovo/sdk/blob/BlobManager;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Blob.BlobManager BlobManger ()
		{
			const string __id = "blobManger.()Lio/lorvovo/sdk/blob/BlobManager;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Blob.BlobManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns an interface type; the descriptor still names the Java class or interface
		/// BlurEstimator in the process package.
		/// </summary>
		[Register ("blurEstimator", "()Lio/lorvovo/sdk/process/BlurEstimator;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.IBlurEstimator BlurEstimator ()
		{
			const string __id = "blurEstimator.()Lio/lorvovo/sdk/process/BlurEstimator;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.IBlurEstimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The single static accessor and the entry point for obtaining a component, since the
		/// constructor above is internal.
		/// </summary>
		[Register ("builder", "()Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder InvokeBuilder ()
		{
			// The descriptor uses $ to name the nested Java class Builder inside
			// DaggerSdkComponent.
			const string __id = "builder.()Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;";
			// StaticMethods resolves against the class rather than an instance, so no this is
			// passed, only the id and a null argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Builder wrapper returned here is what callers chain the module setters and Build
			// on.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("businessCardsImageProcessor", "()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor BusinessCardsImageProcessor ()
		{
			const string __id = "businessCardsImageProcessor.()Lio/lorvovo/sdk/businesscard/BusinessCardsImageProcessor;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Businesscard.IBusinessCardsImageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Managed name and Java name coincide here; the return type sits in the chequescanner
		/// package.
		/// </summary>
		[Register ("chequeScanner", "()Lio/lorvovo/sdk/chequescanner/ChequeScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner ChequeScanner ()
		{
			const string __id = "chequeScanner.()Lio/lorvovo/sdk/chequescanner/ChequeScanner;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("cleaner", "()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner Cleaner ()
		{
			const string __id = "cleaner.()Lio/lorvovo/sdk/persistence/cleanup/Cleaner;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Cleanup.Cleaner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns the concrete ContourDetector class from the core package, so no interface
		/// wrapper is involved.
		/// </summary>
		[Register ("contourDetector", "()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector ContourDetector ()
		{
			const string __id = "contourDetector.()Lio/lorvovo/sdk/core/contourdetector/ContourDetector;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns a concrete repository class from the persistence package.
		/// </summary>
		[Register ("draftPagesRepository", "()Lio/lorvovo/sdk/persistence/DraftPagesRepository;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository DraftPagesRepository ()
		{
			const string __id = "draftPagesRepository.()Lio/lorvovo/sdk/persistence/DraftPagesRepository;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DraftPagesRepository> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("filterPredictor", "()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor FilterPredictor ()
		{
			const string __id = "filterPredictor.()Lio/lorvovo/sdk/filterpredictor/FilterPredictor;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Follows the same call-and-wrap steps; only the package genericdocument and the interface
		/// type differ.
		/// </summary>
		[Register ("genericDocumentRecognizer", "()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer GenericDocumentRecognizer ()
		{
			const string __id = "genericDocumentRecognizer.()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The managed method is named after the Java method hicScanner while the return type
		/// spells out the full interface name; the id uses only the Java names.
		/// </summary>
		[Register ("hicScanner", "()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner HicScanner ()
		{
			const string __id = "hicScanner.()Lio/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Hicscanner.IHealthInsuranceCardScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns the concrete ImageProcessor class, unlike BlurEstimator and PdfRenderer, which
		/// share its process package but come back as interfaces.
		/// </summary>
		[Register ("imageProcessor", "()Lio/lorvovo/sdk/process/ImageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor ()
		{
			const string __id = "imageProcessor.()Lio/lorvovo/sdk/process/ImageProcessor;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.ImageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("licensePlateScanner", "()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner LicensePlateScanner ()
		{
			const string __id = "licensePlateScanner.()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Java method mcRecognizer returns a MedicalCertificateRecognizer; the id keeps the short
		/// Java method name.
		/// </summary>
		[Register ("mcRecognizer", "()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer McRecognizer ()
		{
			const string __id = "mcRecognizer.()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The Java return class is written MRZScanner in upper case; the descriptor must keep that
		/// case, since JNI names are case-sensitive.
		/// </summary>
		[Register ("mrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner MrzScanner ()
		{
			const string __id = "mrzScanner.()Lio/lorvovo/sdk/mrzscanner/MRZScanner;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// This return type lives under io/lorvovo/multipleobjectsscanner, outside the sdk
		/// package. Its descriptor therefore carries a different prefix from its neighbours and
		/// must be kept as written.
		/// </summary>
		[Register ("multipleObjectsDetector", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "")]
		public unsafe global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector MultipleObjectsDetector ()
		{
			const string __id = "multipleObjectsDetector.()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The Java method is spelled ocrRecogniser while its return class is
		/// OpticalCharacterRecognizer; the id must keep each spelling as the Java side has it.
		/// </summary>
		[Register ("ocrRecogniser", "()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer OcrRecogniser ()
		{
			const string __id = "ocrRecogniser.()Lio/lorvovo/sdk/ocr/OpticalCharacterRecognizer;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns the concrete PageProcessor class from the docprocessing package.
		/// </summary>
		[Register ("pageProcessor", "()Lio/lorvovo/sdk/docprocessing/PageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor PageProcessor ()
		{
			const string __id = "pageProcessor.()Lio/lorvovo/sdk/docprocessing/PageProcessor;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Docprocessing.PageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("payFormScanner", "()Lio/lorvovo/sdk/payformscanner/PayFormScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner PayFormScanner ()
		{
			const string __id = "payFormScanner.()Lio/lorvovo/sdk/payformscanner/PayFormScanner;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The descriptor keeps the upper-case PDFRenderer class name, while the managed method is
		/// PdfRenderer.
		/// </summary>
		[Register ("pdfRenderer", "()Lio/lorvovo/sdk/process/PDFRenderer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.IPDFRenderer PdfRenderer ()
		{
			const string __id = "pdfRenderer.()Lio/lorvovo/sdk/process/PDFRenderer;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.IPDFRenderer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns the platform's android.app.Application, so the descriptor names a framework
		/// class rather than one of this SDK's packages.
		/// </summary>
		[Register ("provideApplication", "()Landroid/app/Application;", "")]
		public unsafe global::Android.App.Application ProvideApplication ()
		{
			const string __id = "provideApplication.()Landroid/app/Application;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.App.Application> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// First of several provide accessors for persistence objects; each calls its own Java
		/// method by id and wraps the result in its declared type.
		/// </summary>
		[Register ("provideBarcodeFileStorage", "()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage ProvideBarcodeFileStorage ()
		{
			const string __id = "provideBarcodeFileStorage.()Lio/lorvovo/sdk/persistence/BarcodeFileStorage;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("provideCameraUiSettings", "()Lio/lorvovo/sdk/ui/camera/CameraUiSettings;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.Camera.CameraUiSettings ProvideCameraUiSettings ()
		{
			const string __id = "provideCameraUiSettings.()Lio/lorvovo/sdk/ui/camera/CameraUiSettings;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Camera.CameraUiSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns the platform's android.content.Context, wrapped as Android.Content.Context.
		/// </summary>
		[Register ("provideContext", "()Landroid/content/Context;", "")]
		public unsafe global::Android.Content.Context ProvideContext ()
		{
			const string __id = "provideContext.()Landroid/content/Context;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("provideDraftPageStorage", "()Lio/lorvovo/sdk/persistence/DraftPageStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage ProvideDraftPageStorage ()
		{
			const string __id = "provideDraftPageStorage.()Lio/lorvovo/sdk/persistence/DraftPageStorage;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Returns an interface from the persistence.fileio package; ProvideImageFileIOProcessor
		/// below follows the same pattern with its own interface.
		/// </summary>
		[Register ("provideFileIOProcessor", "()Lio/lorvovo/sdk/persistence/fileio/FileIOProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor ProvideFileIOProcessor ()
		{
			const string __id = "provideFileIOProcessor.()Lio/lorvovo/sdk/persistence/fileio/FileIOProcessor;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("provideImageFileIOProcessor", "()Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor ProvideImageFileIOProcessor ()
		{
			const string __id = "provideImageFileIOProcessor.()Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("providePageFileStorage", "()Lio/lorvovo/sdk/persistence/PageFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageFileStorage ProvidePageFileStorage ()
		{
			const string __id = "providePageFileStorage.()Lio/lorvovo/sdk/persistence/PageFileStorage;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageFileStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Among these provide accessors, this is the only one whose managed return type is an
		/// interface, IPageStorage.
		/// </summary>
		[Register ("providePageStorage", "()Lio/lorvovo/sdk/persistence/PageStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.IPageStorage ProvidePageStorage ()
		{
			const string __id = "providePageStorage.()Lio/lorvovo/sdk/persistence/PageStorage;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.IPageStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("providePageStorageProcessor", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor ProvidePageStorageProcessor ()
		{
			const string __id = "providePageStorageProcessor.()Lio/lorvovo/sdk/persistence/PageStorageProcessor;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("providePageStorageSettings", "()Lio/lorvovo/sdk/persistence/PageStorageSettings;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings ProvidePageStorageSettings ()
		{
			const string __id = "providePageStorageSettings.()Lio/lorvovo/sdk/persistence/PageStorageSettings;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// The Java method returns java.util.Set; the signature names only the raw Set, because JNI
		/// descriptors carry no generic element type.
		/// </summary>
		[Register ("resultRepositories", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository> ResultRepositories ()
		{
			const string __id = "resultRepositories.()Ljava/util/Set;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Instead of GetObject, JavaSet.FromJniHandle wraps the returned Java set as an
			// ICollection and takes over the local reference. The element type IResultRepository
			// comes only from the managed generic argument.
			return global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.UI.Result.IResultRepository>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// This return type lives under io/lorvovo/sap rather than under sdk, so the descriptor
		/// must keep that path.
		/// </summary>
		[Register ("sapManager", "()Lio/lorvovo/sap/SapManager;", "")]
		public unsafe global::IO.Lorvovo.Sap.SapManager SapManager ()
		{
			const string __id = "sapManager.()Lio/lorvovo/sap/SapManager;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sap.SapManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Same call-and-wrap steps with the textorientation package's scanner interface.
		/// </summary>
		[Register ("textOrientationScanner", "()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner TextOrientationScanner ()
		{
			const string __id = "textOrientationScanner.()Lio/lorvovo/sdk/textorientation/TextOrientationScanner;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Textorientation.ITextOrientationScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Last accessor; returns the concrete TIFFWriter class, with the upper-case Java name kept
		/// in the descriptor.
		/// </summary>
		[Register ("tiffWriter", "()Lio/lorvovo/sdk/tiff/TIFFWriter;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Tiff.TIFFWriter TiffWriter ()
		{
			const string __id = "tiffWriter.()Lio/lorvovo/sdk/tiff/TIFFWriter;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Tiff.TIFFWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps the nested Java class, which JNI names with a $ between outer and inner class.
		/// </summary>
		[Register ("io/lorvovo/sdk/di/DaggerSdkComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Returns the builder class handle from the builder's own table, not the outer
			/// class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A separate member table keyed on the $Builder name, so the setters and Build below
			/// resolve against the builder class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/di/DaggerSdkComponent$Builder", typeof (global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder));

			/// <summary>
			/// Gives the base class the builder's table, mirroring the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the builder's Java class handle and managed type to the base class, as in
			/// the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal like the outer constructor; managed code gets a Builder only from
			/// InvokeBuilder or from the setters' return values.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Takes a module object and returns a Builder, so calls can be chained before Build.
			/// </summary>
			[Register ("androidModule", "(Lio/lorvovo/sdk/di/AndroidModule;)Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder AndroidModule (global::IO.Lorvovo.Sdk.DI.AndroidModule androidModule)
			{
				const string __id = "androidModule.(Lio/lorvovo/sdk/di/AndroidModule;)Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;";
				try {
					// One-slot JNI argument array on the stack; stackalloc needs the unsafe method
					// and lives until the method returns, which outlasts the Java call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null module is passed to Java as IntPtr.Zero, a null reference, rather
					// than rejected here; otherwise the module's own Java handle is used, reached
					// through the cast to Java.Lang.Object.
					__args [0] = new JniArgumentValue ((androidModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) androidModule).Handle);
					// Passes the argument array, matching the one parameter in the descriptor.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module wrapper reachable until the Java call has returned, so the
					// garbage collector can't finalize it and release the handle copied into
					// __args while Java still uses it.
					GC.KeepAlive (androidModule);
				}
			}

			/// <summary>
			/// Finishes the chain; the Java method returns the SdkComponent interface, so the
			/// result is typed ISdkComponent rather than DaggerSdkComponent.
			/// </summary>
			[Register ("build", "()Lio/lorvovo/sdk/di/SdkComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.DI.ISdkComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/di/SdkComponent;";
				// No arguments, like the component accessors; the modules were supplied through
				// the earlier setter calls.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.ISdkComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same shape as AndroidModule, with a LorvovoSdkModule argument and its own id.
			/// </summary>
			[Register ("lorvovoSdkModule", "(Lio/lorvovo/sdk/di/LorvovoSdkModule;)Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder LorvovoSdkModule (global::IO.Lorvovo.Sdk.DI.LorvovoSdkModule lorvovoSdkModule)
			{
				const string __id = "lorvovoSdkModule.(Lio/lorvovo/sdk/di/LorvovoSdkModule;)Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null again becomes a Java null reference; a non-null module passes its
					// handle.
					__args [0] = new JniArgumentValue ((lorvovoSdkModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lorvovoSdkModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the argument alive across the call, as in AndroidModule.
					GC.KeepAlive (lorvovoSdkModule);
				}
			}

			/// <summary>
			/// Third setter with the same shape, taking a SdkStorageModule.
			/// </summary>
			[Register ("sdkStorageModule", "(Lio/lorvovo/sdk/di/SdkStorageModule;)Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder SdkStorageModule (global::IO.Lorvovo.Sdk.DI.SdkStorageModule sdkStorageModule)
			{
				const string __id = "sdkStorageModule.(Lio/lorvovo/sdk/di/SdkStorageModule;)Lio/lorvovo/sdk/di/DaggerSdkComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to IntPtr.Zero; otherwise the storage module's Java handle is
					// passed.
					__args [0] = new JniArgumentValue ((sdkStorageModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkStorageModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.DI.DaggerSdkComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the storage module reachable until the Java call completes.
					GC.KeepAlive (sdkStorageModule);
				}
			}
		}
	}
}

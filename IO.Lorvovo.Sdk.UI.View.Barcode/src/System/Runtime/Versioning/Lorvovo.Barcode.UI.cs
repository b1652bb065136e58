/*
 * Wraps a set of Java classes so .NET code can call them through JNI. It covers two use-case
 * classes that take a Bitmap or a byte array and return a Kotlin Flow, and a navigation event
 * hierarchy. In that hierarchy the scanned-barcode case carries a scan result and two path
 * strings, and the timeout case is read from a static Java field. Each wrapper keeps a static
 * JniPeerMembers keyed by its Java class name, converts managed arguments to JNI values, invokes
 * the Java member through those members, and wraps the returned local reference as a managed
 * object or string. A registration helper maps two Java packages to lookup functions, and an
 * internal attribute declaration lets platform annotations compile.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.UI.View.Interactor;
using Xamarin.KotlinX.Coroutines.Flow;
using IO.Lorvovo.Sdk.UI.View.Barcode;

#pragma warning disable CA1416 // This call site is reachable on all platforms, '[SupportedOSPlatform("...")]' is unsupported on: 'android'

namespace System.Runtime.Versioning {

	/// <summary>
	/// Declares the platform attribute locally so [SupportedOSPlatform] annotations compile;
	/// because of Conditional("NEVER"), uses of it are left out of the compiled metadata unless a
	/// NEVER symbol is defined.
	/// </summary>
	[global::System.Diagnostics.Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		/// <summary>
		/// The platform name is accepted and discarded; the attribute stores nothing.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName) { }
	}
}

namespace Java.Interop {

	/// <summary>
	/// Holds per-package mapping tables that turn Java class names into managed types; each table
	/// is built on its first lookup.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// The two arrays are parallel: the first package prefix is served by the first converter
		/// and the second by the second, so reordering one array without the other would send
		/// lookups to the wrong table.
		/// </summary>
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{
						"io/lorvovo/sdk/ui/view/barcode/batch",
						"io/lorvovo/sdk/ui/view/barcode"},
					new global::System.Converter<string, global::System.Type> [] {
						lookup_io_lorvovo_sdk_ui_view_barcode_batch_package,
						lookup_io_lorvovo_sdk_ui_view_barcode_package,
					});
		}


		/// <summary>
		/// Returns null when the table has no entry for javaType; otherwise it resolves the mapped
		/// managed name with Type.GetType, which also gives null if that name cannot be resolved.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// The mappings array and the Java name are handed to the runtime, which returns the
			// managed type name as a string or null.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);

			if (t == null)
				return null;

			return global::System.Type.GetType (t);
		}

		/// <summary>
		/// Stays null until the first lookup in the batch package; after that the same array is
		/// reused.
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_barcode_batch_mappings;
		/// <summary>
		/// Each entry pairs a Java name, before the colon, with a managed type name, after it; this
		/// table has a single entry for one nested Java type.
		/// </summary>
		static global::System.Type lookup_io_lorvovo_sdk_ui_view_barcode_batch_package (string klass)
		{
			// Lazy build without a lock: if two threads race here, each assigns an identical
			// array, so either result gives the same lookups.
			if (package_io_lorvovo_sdk_ui_view_barcode_batch_mappings == null) {
				package_io_lorvovo_sdk_ui_view_barcode_batch_mappings = new string[] {
					"io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity$InternalResult$DefaultImpls:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.InternalBatchBarcodeScannerActivity/InternalResultDefaultImpls",
				};
			}
			// Lookups for Java names not listed in the table come back null from Lookup.
			return Lookup (package_io_lorvovo_sdk_ui_view_barcode_batch_mappings, klass);
		}

		/// <summary>
		/// Same lazy table as the batch one, but for the parent package.
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_barcode_mappings;
		/// <summary>
		/// The Java name uses '$' for nesting, while the managed name after the colon uses '/' for
		/// the nested type.
		/// </summary>
		static global::System.Type lookup_io_lorvovo_sdk_ui_view_barcode_package (string klass)
		{
			// Built once on first call, as in the batch package lookup.
			if (package_io_lorvovo_sdk_ui_view_barcode_mappings == null) {
				package_io_lorvovo_sdk_ui_view_barcode_mappings = new string[] {
					"io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult$DefaultImpls:IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity/InternalResultDefaultImpls",
				};
			}
			// Resolves through the shared Lookup helper, so a missing entry yields null here too.
			return Lookup (package_io_lorvovo_sdk_ui_view_barcode_mappings, klass);
		}
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Interactor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBarcodePreviewFrameUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/SaveBarcodePreviewFrameUseCase", DoNotGenerateAcw=true)]
	public sealed partial class SaveBarcodePreviewFrameUseCase : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the peer members so every caller shares one
		/// class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties this wrapper to its Java class by name; all constructor and method calls below
		/// resolve their JNI members through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/SaveBarcodePreviewFrameUseCase", typeof (SaveBarcodePreviewFrameUseCase));
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding was made for; the runtime compares it with an
			// instance's actual class when dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
		protected override global::System.Type ThresholdType {
			// Managed type matching ThresholdClass, used together with it to tell this binding
			// apart from subclasses.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether the wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal SaveBarcodePreviewFrameUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBarcodePreviewFrameUseCase']/constructor[@name='SaveBarcodePreviewFrameUseCase' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.persistence.BarcodeFileStorage'] and parameter[2][@type='io.lorvovo.sdk.persistence.fileio.ImageFileIOProcessor']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", "")]
		public unsafe SaveBarcodePreviewFrameUseCase (global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage barcodeFileStorage, global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor imageFileIOProcessor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java peer is already attached, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack allocation is enough because the argument block is only read by the two
				// JNI calls below, which finish before this frame returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument goes to Java as a null reference; otherwise the wrapper's JNI
				// handle is passed.
				__args [0] = new JniArgumentValue (barcodeFileStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFileStorage).Handle);
				// The interface parameter is cast to Java.Lang.Object, so an implementation that
				// does not derive from it throws InvalidCastException here.
				__args [1] = new JniArgumentValue (imageFileIOProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageFileIOProcessor).Handle);
				// Allocates the Java object for this constructor signature without running the
				// constructor yet; the signature string must match the Register attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", GetType (), __args);
				// Binds the new handle to this managed object before the Java constructor runs,
				// taking ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// bound just above.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has finished, so their
				// handles cannot be released during it.
				global::System.GC.KeepAlive (barcodeFileStorage);
				global::System.GC.KeepAlive (imageFileIOProcessor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBarcodePreviewFrameUseCase']/method[@name='savePreviewFrame' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("savePreviewFrame", "(Landroid/graphics/Bitmap;)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow SavePreviewFrame (global::Android.Graphics.Bitmap previewFrame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (previewFrame == null ? IntPtr.Zero : ((global::Java.Lang.Object) previewFrame).Handle);
				// A nonvirtual call is used; the class is sealed, so no managed override could be
				// skipped. The id is the Java method name, a dot, then its JNI signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("savePreviewFrame.(Landroid/graphics/Bitmap;)Lkotlinx/coroutines/flow/Flow;", this, __args);
				// Takes ownership of the returned local reference and wraps it as a Flow; the '!'
				// only silences the nullable warning and does not check the value.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Bitmap wrapper alive until the JNI call has returned.
				global::System.GC.KeepAlive (previewFrame);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBarcodeTakenPictureUseCase']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/interactor/SaveBarcodeTakenPictureUseCase", DoNotGenerateAcw=true)]
	public sealed partial class SaveBarcodeTakenPictureUseCase : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle for this use case, shared through the static peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer members for this class; the constructor and SaveTakenPicture resolve their JNI ids
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/interactor/SaveBarcodeTakenPictureUseCase", typeof (SaveBarcodeTakenPictureUseCase));
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
		protected override IntPtr ThresholdClass {
			// Java class used by the runtime to tell this binding from subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, as the runtime does when it hands back an instance of
		/// this class.
		/// </summary>
		internal SaveBarcodeTakenPictureUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBarcodeTakenPictureUseCase']/constructor[@name='SaveBarcodeTakenPictureUseCase' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.persistence.BarcodeFileStorage'] and parameter[2][@type='io.lorvovo.sdk.persistence.fileio.ImageFileIOProcessor']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", "")]
		public unsafe SaveBarcodeTakenPictureUseCase (global::IO.Lorvovo.Sdk.Persistence.BarcodeFileStorage barcodeFileStorage, global::IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessor imageFileIOProcessor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null storage goes to Java as a null reference.
				__args [0] = new JniArgumentValue (barcodeFileStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFileStorage).Handle);
				// Same cast requirement as in the preview-frame use case: the processor must
				// derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue (imageFileIOProcessor == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageFileIOProcessor).Handle);
				// Allocation comes before the handle is bound; the Java constructor runs in
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/persistence/BarcodeFileStorage;Lio/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (barcodeFileStorage);
				// Both wrappers stay reachable until the constructor call has returned.
				global::System.GC.KeepAlive (imageFileIOProcessor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.interactor']/class[@name='SaveBarcodeTakenPictureUseCase']/method[@name='saveTakenPicture' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("saveTakenPicture", "([BI)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow SaveTakenPicture (byte[] image, int imageOrientation)
		{
			// Creates a Java byte array holding a copy of the managed bytes; that array, not the
			// managed one, is what the Java method receives.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// The orientation goes to Java as a plain int; this wrapper does no range check on
				// it.
				__args [1] = new JniArgumentValue (imageOrientation);
				// Sealed class, so a nonvirtual call reaches the same Java method a virtual one
				// would.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("saveTakenPicture.([BI)Lkotlinx/coroutines/flow/Flow;", this, __args);
				// The Flow wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and the reference cleanup run only for a non-null input array.
				if (image != null) {
					// Copies the Java array back into the managed one after the call, so bytes the
					// Java side wrote during the call show up in image; a change to byte 0 made in
					// Java is seen by the caller here.
					global::Android.Runtime.JNIEnv.CopyArray (__a0, image);
					// Frees this local reference to the Java array; this runs on success and on
					// exception alike because it is inside finally.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				// Keeps the managed array alive through the copy-back above.
				global::System.GC.KeepAlive (image);
			}
		}

	}

}
namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents", DoNotGenerateAcw=true)]
	internal partial class BarcodeNavigationEventsInvoker : global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeNavigationEvents {
		/// <summary>
		/// Registers the invoker under the same Java class name as the abstract base, but with the
		/// invoker as its managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents", typeof (BarcodeNavigationEventsInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
		protected override global::System.Type ThresholdType {
			// Returns the invoker type; ThresholdClass is inherited from the base, so both report
			// the same Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance for which only the abstract base binding applies; it has no
		/// constructor that creates Java objects.
		/// </summary>
		public BarcodeNavigationEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents", DoNotGenerateAcw=true)]
	public abstract partial class BarcodeNavigationEvents : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Utils.IEvent {

		/// <summary>
		/// Java class handle for the abstract event base, which the nested event classes hide with
		/// their own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer members for the base class; the nested classes each keep their own under their
		/// '$'-named Java classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents", typeof (BarcodeNavigationEvents));
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
		protected override IntPtr ThresholdClass {
			// Base Java class, compared by the runtime with an instance's actual class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets subclasses and the invoker wrap existing Java objects.
		/// </summary>
		protected BarcodeNavigationEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents']/constructor[@name='BarcodeNavigationEvents' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe BarcodeNavigationEvents (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached peer means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The marker argument is passed as a null reference when the managed marker is
				// null.
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Allocation uses GetType(), so a managed subclass is allocated as its own type
				// rather than as this abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that takes the marker, after the handle is bound.
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents$BarcodeScanned", DoNotGenerateAcw=true)]
		public sealed partial class BarcodeScanned : global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeNavigationEvents {

			/// <summary>
			/// Declared new to hide the base class_ref, so this name gives the nested class's own
			/// Java handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer members for the nested Java class named with '$'; every accessor below goes
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents$BarcodeScanned", typeof (BarcodeScanned));
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
			protected override IntPtr ThresholdClass {
				// Nested Java class handle, used by the runtime the same way as in the base class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java event, for example one returned from Copy.
			/// </summary>
			internal BarcodeScanned (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/constructor[@name='BarcodeNavigationEvents.BarcodeScanned' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe BarcodeScanned (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult result, string barcodeImagePath, string barcodePreviewFramePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// With a peer already attached, no Java strings or object are created.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java strings before the try block; each is released in the
				// finally block below.
				var native_barcodeImagePath = global::Android.Runtime.JNIEnv.NewString (barcodeImagePath);
				var native_barcodePreviewFramePath = global::Android.Runtime.JNIEnv.NewString (barcodePreviewFramePath);

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The scan result goes to Java as its handle, or as a null reference when it
					// is null.
					__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__args [1] = new JniArgumentValue (native_barcodeImagePath);
					__args [2] = new JniArgumentValue (native_barcodePreviewFramePath);
					// The argument order (result, image path, preview path) must match the JNI
					// signature string.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the three-argument Java constructor after the handle is bound.
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees both temporary Java string references once the constructor has
					// returned or failed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodeImagePath);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodePreviewFramePath);
					// Keeps the result wrapper alive until the Java call is over.
					global::System.GC.KeepAlive (result);
				}
			}

			/// <summary>
			/// Each read makes a fresh JNI call and builds a new .NET string from the Java one.
			/// </summary>
			public unsafe string BarcodeImagePath {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/method[@name='getBarcodeImagePath' and count(parameter)=0]"
				[Register ("getBarcodeImagePath", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getBarcodeImagePath.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString takes over the local reference and converts it; '!' only silences
					// the nullable warning.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Read through the Java getter on every access; nothing is cached on the managed side.
			/// </summary>
			public unsafe string BarcodePreviewFramePath {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/method[@name='getBarcodePreviewFramePath' and count(parameter)=0]"
				[Register ("getBarcodePreviewFramePath", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getBarcodePreviewFramePath.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Java string reference is consumed while it is converted to a .NET
					// string.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Each access fetches the result from Java and wraps it as a managed object.
			/// </summary>
			public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult Result {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/method[@name='getResult' and count(parameter)=0]"
				[Register ("getResult", "()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
				get {
					const string __id = "getResult.()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned reference, taking over the local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult Component1 ()
			{
				// Returns the result, the same value type as the Result property.
				const string __id = "component1.()Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/String;", "")]
			public unsafe string Component2 ()
			{
				// Returns one of the two path strings; which one is decided by the Java component2
				// method.
				const string __id = "component2.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Ljava/lang/String;", "")]
			public unsafe string Component3 ()
			{
				// Returns the other path string, as decided by the Java component3 method.
				const string __id = "component3.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.BarcodeScanned']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("copy", "(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;Ljava/lang/String;Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents$BarcodeScanned;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeNavigationEvents.BarcodeScanned Copy (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult result, string barcodeImagePath, string barcodePreviewFramePath)
			{
				// Creates a new Java event from the three arguments; this instance is not changed.
				var native_barcodeImagePath = global::Android.Runtime.JNIEnv.NewString (barcodeImagePath);
				var native_barcodePreviewFramePath = global::Android.Runtime.JNIEnv.NewString (barcodePreviewFramePath);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__args [1] = new JniArgumentValue (native_barcodeImagePath);
					__args [2] = new JniArgumentValue (native_barcodePreviewFramePath);
					// Nonvirtual call on this sealed class, passing all three arguments in
					// constructor order.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;Ljava/lang/String;Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents$BarcodeScanned;", this, __args);
					// Wraps the new Java event, going through the internal handle constructor.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeNavigationEvents.BarcodeScanned> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Temporary Java strings are freed whether or not the call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodeImagePath);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodePreviewFramePath);
					global::System.GC.KeepAlive (result);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.SnappingTimeOut']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents$SnappingTimeOut", DoNotGenerateAcw=true)]
		public sealed partial class SnappingTimeOut : global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeNavigationEvents {

			/// <summary>
			/// Hides the base class_ref with the handle of the timeout class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer members for the timeout class, used only to read its static INSTANCE field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents$SnappingTimeOut", typeof (SnappingTimeOut));
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057")] // UnrecognizedReflectionPattern
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only wrapping an existing Java object is possible; this class has no constructor
			/// that creates one.
			/// </summary>
			internal SnappingTimeOut (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BarcodeNavigationEvents.SnappingTimeOut']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeNavigationEvents.SnappingTimeOut Instance {
				get {
					// The id is the Java field name, a dot, then the field's JNI type signature.
					const string __id = "INSTANCE.Lio/lorvovo/sdk/ui/view/barcode/BarcodeNavigationEvents$SnappingTimeOut;";
					// Reads the static field through JNI on every access; nothing is cached on the
					// managed side.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the field's value, taking over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.BarcodeNavigationEvents.SnappingTimeOut> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

		}
	}
}

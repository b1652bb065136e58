/*
 * A managed wrapper over a Java scanner-configuration class that keeps no settings of its own:
 * every value passed to a setter is forwarded at once to the bound Java object, so all state lives
 * on the Java side. The static member table `_members` resolves each Java method from a
 * "name.signature" key, and every setter calls it nonvirtually on this instance. Setters follow
 * three patterns. Numbers and booleans are passed directly. Wrapper objects are passed as their
 * raw handle and kept reachable until the call returns. Lists and strings are turned into
 * temporary Java local references, which are deleted in `finally`. The public constructor must
 * bind a Java instance before any setter or the getter can be used.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration", DoNotGenerateAcw=true)]
	public class BarcodeScannerConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle that the static member table holds for this type; `new`
		/// hides the inherited static member of the same name, so code that names this type reaches
		/// this class's Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from the peer reference that `_members` resolved from the JNI
				// class name it was built with, so it refers to the Java class, not to any
				// instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` machinery this class's own member table, so lookups
		/// made through the base type use the Java class bound here; the attributes hide it from
		/// the debugger and silence the trimming warning.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'DynamicallyAccessedMembersAttribute', but the value passed to the parameter cannot be statically determined and is not dynamically preserved by the caller.", Justification="Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle bound by this wrapper to the base type; it reads the same
		/// peer reference as `class_ref`, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'DynamicallyAccessedMembersAttribute', but the value passed to the parameter cannot be statically determined and is not dynamically preserved by the caller.", Justification="Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in `_members` to the base type. For a subclass this
		/// stays `BarcodeScannerConfiguration`, because the table was built with `typeof` of this
		/// class and not with the runtime type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'DynamicallyAccessedMembersAttribute', but the value passed to the parameter cannot be statically determined and is not dynamically preserved by the caller.", Justification="Reviewed")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; `transfer` tells the base
		/// constructor whether the wrapper takes over the given reference, so passing the wrong
		/// mode can leave a reference leaked or released twice.
		/// </summary>
		protected BarcodeScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The static member table shared by every instance and every method here. It pairs the JNI
		/// class name with this managed type, and each call passes it a key such as
		/// "setFlashEnabled.(Z)V" to find the matching Java method. Being a static readonly
		/// initializer, it is set before any member of the class is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration", typeof (BarcodeScannerConfiguration));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/constructor[@name='BarcodeScannerConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeScannerConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a non-zero handle here means one is
			// already bound; returning early keeps a second Java instance from being created over
			// it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				// Starts creating the Java object for the no-argument constructor "()V", keyed by
				// `GetType()` so that a managed subclass is created as its own runtime type; the
				// null argument pointer matches the empty parameter list.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new reference to this wrapper and, with `TransferLocalRef`, gives the
				// wrapper ownership of the local reference, so the method does not delete it
				// itself.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction through the same "()V" key; it runs only after
				// `SetHandle`, because it works on this wrapper's now-bound handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='getBarcodeCameraConfiguration' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> BarcodeCameraConfiguration {
			// The only read access in the class. Each read calls `getBarcodeCameraConfiguration`
			// on the Java object again and builds a new dictionary wrapper from the returned map,
			// so values written through the setters can be observed only through what the Java
			// side puts into this map.
			[Register ("getBarcodeCameraConfiguration", "()Ljava/util/Map;", "")]
			get {
				// The key joins the Java method name with its JNI signature: "()Ljava/util/Map;"
				// means no parameters and a `java.util.Map` result, which is why the result is
				// wrapped as a dictionary of string to `ISerializable`.
				const string __id = "getBarcodeCameraConfiguration.()Ljava/util/Map;";
				try {
					// A nonvirtual call runs the implementation declared on this Java class even
					// when the Java object's class overrides the method; the null argument pointer
					// fits the empty parameter list.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// `TransferLocalRef` makes the dictionary wrapper the owner of the local
					// reference the call returned, so no matching `DeleteLocalRef` appears in this
					// getter, unlike in the list setters.
					return global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setAcceptedDocumentFormats' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;io.lorvovo.sdk.barcode.entity.BarcodeDocumentFormat&gt;']]"
		[Register ("setAcceptedDocumentFormats", "(Ljava/util/ArrayList;)V", "")]
		public unsafe void SetAcceptedDocumentFormats (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeDocumentFormat>? documentFormats)
		{
			// The signature expects a `java.util.ArrayList`, so the managed `IList` has to be
			// turned into a Java list handle before the call; any other Java collection type would
			// not match this method.
			const string __id = "setAcceptedDocumentFormats.(Ljava/util/ArrayList;)V";
			// Converts the managed list into a Java list local reference before the try block. If
			// this conversion throws, nothing has been allocated yet, and the `finally` that
			// deletes the reference is never entered.
			IntPtr native_documentFormats = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeDocumentFormat>.ToLocalJniHandle (documentFormats);
			try {
				// A single-slot argument array on the stack; its size must equal the one parameter
				// in the signature, and it lives only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_documentFormats);
				// Invoked nonvirtually, as every setter in the class is, so a Java subclass
				// override of `setAcceptedDocumentFormats` is bypassed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in `finally` so the local reference is released even when the Java
				// method throws; without this, repeated calls on a long-lived thread would keep
				// piling up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_documentFormats);
				// Keeps the managed list reachable until the Java call has finished, so it is not
				// collected while its converted form is still in use.
				GC.KeepAlive (documentFormats);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setAdditionalDetectionParameters' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.configuration.BarcodeScannerAdditionalConfiguration']]"
		[Register ("setAdditionalDetectionParameters", "(Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerAdditionalConfiguration;)V", "")]
		public unsafe void SetAdditionalDetectionParameters (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerAdditionalConfiguration? additionalConfiguration)
		{
			// Unlike the list and string setters, an object argument needs no conversion: the
			// wrapper already owns a Java reference, so nothing is created here and nothing has to
			// be deleted afterwards.
			const string __id = "setAdditionalDetectionParameters.(Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerAdditionalConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, which Java receives as null; otherwise
				// the cast to `Java.Lang.Object` reaches the wrapper's existing handle without
				// creating a new reference.
				__args [0] = new JniArgumentValue (additionalConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) additionalConfiguration).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper alive until the call returns. Only its raw handle was put in
				// the argument array, so if the wrapper were collected and its reference released
				// mid-call, Java could see an invalid handle.
				GC.KeepAlive (additionalConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setAutoCancelTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAutoCancelTimeout", "(I)V", "")]
		public unsafe void SetAutoCancelTimeout (int seconds)
		{
			// The signature "(I)V" takes one Java int and returns nothing; a C# `int` has the same
			// 32-bit width, so the value passes unchanged.
			const string __id = "setAutoCancelTimeout.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `seconds` is placed in the argument slot as given: there is no range check or
				// unit conversion on this side, so 30 reaches Java as 30, and a zero or negative
				// value goes through unchanged as well.
				__args [0] = new JniArgumentValue (seconds);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setBarcodeFilter' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.configuration.IBarcodeFilter']]"
		[Register ("setBarcodeFilter", "(Lio/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter;)V", "")]
		public unsafe void SetBarcodeFilter (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter? barcodeFilter)
		{
			// The parameter is typed as the `IBarcodeFilter` interface, but the call still needs a
			// Java handle, so the filter object must itself be a Java-bound object.
			const string __id = "setBarcodeFilter.(Lio/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to `Java.Lang.Object` throws `InvalidCastException` for an
				// `IBarcodeFilter` implementation that does not derive from `Java.Lang.Object`.
				// Because this happens inside the try, the `finally` still runs, and the Java
				// method is never called.
				__args [0] = new JniArgumentValue (barcodeFilter == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFilter).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (barcodeFilter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setBarcodeFormatsFilter' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;io.lorvovo.sdk.barcode.entity.BarcodeFormat&gt;']]"
		[Register ("setBarcodeFormatsFilter", "(Ljava/util/ArrayList;)V", "")]
		public unsafe void SetBarcodeFormatsFilter (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? barcodeFormat)
		{
			const string __id = "setBarcodeFormatsFilter.(Ljava/util/ArrayList;)V";
			// Same conversion as in `SetAcceptedDocumentFormats`, but for `BarcodeFormat`
			// elements; a list of three formats becomes one Java `ArrayList` handle holding three
			// element references.
			IntPtr native_barcodeFormat = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.ToLocalJniHandle (barcodeFormat);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodeFormat);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted here in `finally`, matching the conversion above, so every call releases
				// exactly the one local reference it created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodeFormat);
				// Keeps the managed list reachable until the call has returned.
				GC.KeepAlive (barcodeFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setBarcodeImageGenerationType' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.barcode.configuration.BarcodeImageGenerationType']]"
		[Register ("setBarcodeImageGenerationType", "(Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeImageGenerationType;)V", "")]
		public unsafe void SetBarcodeImageGenerationType (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeImageGenerationType? imageType)
		{
			const string __id = "setBarcodeImageGenerationType.(Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeImageGenerationType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `imageType` is sent to Java as null; the wrapper's handle is only read,
				// so ownership of that reference stays with the wrapper.
				__args [0] = new JniArgumentValue (imageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageType).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `imageType` alive until the call returns, because only its raw handle went
				// into the argument slot.
				GC.KeepAlive (imageType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "")]
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule)
		{
			const string __id = "setCameraModule.(Lio/lorvovo/sdk/camera/CameraModule;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the camera module object's own handle, or zero for null, with the same
				// handle rule as the other object setters.
				__args [0] = new JniArgumentValue (cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `cameraModule` alive until the call returns, so its handle stays valid for
				// the whole call.
				GC.KeepAlive (cameraModule);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setCameraOverlayColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCameraOverlayColor", "(I)V", "")]
		public unsafe void SetCameraOverlayColor (int cameraOverlayColor)
		{
			const string __id = "setCameraOverlayColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The colour is passed as a plain Java int, with no conversion or validation on
				// this side.
				__args [0] = new JniArgumentValue (cameraOverlayColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setCameraPreviewMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "")]
		public unsafe void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode? cameraPreviewMode)
		{
			const string __id = "setCameraPreviewMode.(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `CameraPreviewMode` is passed as a Java object handle rather than an int, so it
				// goes through the null-to-zero mapping and the `KeepAlive` below.
				__args [0] = new JniArgumentValue (cameraPreviewMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPreviewMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `cameraPreviewMode` alive until the call returns.
				GC.KeepAlive (cameraPreviewMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setCameraZoomFactor' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setCameraZoomFactor", "(F)V", "")]
		public unsafe void SetCameraZoomFactor (float zoomFactor)
		{
			// "(F)V" maps to a Java float; a C# `float` is also 32-bit, so `zoomFactor` reaches
			// Java unchanged, for example 2.5f stays 2.5f.
			const string __id = "setCameraZoomFactor.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No clamping is done here, either against the range given to `SetCameraZoomRange`
				// or against any other limit.
				__args [0] = new JniArgumentValue (zoomFactor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setCameraZoomRange' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.ZoomRange']]"
		[Register ("setCameraZoomRange", "(Lio/lorvovo/sdk/camera/ZoomRange;)V", "")]
		public unsafe void SetCameraZoomRange (global::IO.Lorvovo.Sdk.Camera.ZoomRange? zoomRange)
		{
			const string __id = "setCameraZoomRange.(Lio/lorvovo/sdk/camera/ZoomRange;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `ZoomRange` is a Java object, so the range is passed by handle; a null range
				// becomes a zero handle.
				__args [0] = new JniArgumentValue (zoomRange == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomRange).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `zoomRange` alive until the call returns.
				GC.KeepAlive (zoomRange);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setCancelButtonIcon' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCancelButtonIcon", "(I)V", "")]
		public unsafe void SetCancelButtonIcon (int cancelButtonIcon)
		{
			const string __id = "setCancelButtonIcon.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is forwarded unchanged, with no lookup or check on this side.
				__args [0] = new JniArgumentValue (cancelButtonIcon);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setCancelButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCancelButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCancelButtonTitle (string? cancelButtonTitle)
		{
			const string __id = "setCancelButtonTitle.(Ljava/lang/String;)V";
			// The Java string is created before the try, so a failure here leaves nothing behind
			// to delete.
			IntPtr native_cancelButtonTitle = global::Android.Runtime.JNIEnv.NewString (cancelButtonTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the Java string's local reference, not the managed
				// string.
				__args [0] = new JniArgumentValue (native_cancelButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Zaldenia in finally like the list handles. No KeepAlive is needed because the Java
				// string does not depend on the managed string once it has been created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cancelButtonTitle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setDelayAfterFocusCompleteMs' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setDelayAfterFocusCompleteMs", "(J)V", "")]
		public unsafe void SetDelayAfterFocusCompleteMs (long delay)
		{
			const string __id = "setDelayAfterFocusCompleteMs.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// "(J)V" takes a Java long, which is 64-bit like a C# `long`, so a value such as
				// 250 passes without narrowing.
				__args [0] = new JniArgumentValue (delay);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setEnableCameraButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEnableCameraButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraButtonTitle (string? enableCameraButtonTitle)
		{
			const string __id = "setEnableCameraButtonTitle.(Ljava/lang/String;)V";
			// Same string handling as SetCancelButtonTitle: a null is passed through as a Java
			// null, and the local reference is zaldenia in finally.
			IntPtr native_enableCameraButtonTitle = global::Android.Runtime.JNIEnv.NewString (enableCameraButtonTitle);
			// The Java string exists from the line above onward, so the try/finally starts right
			// after it, and the reference is freed whatever happens in the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_enableCameraButtonTitle);
				// The call runs nonvirtually, using the same dispatch as the other setters.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enableCameraButtonTitle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setEnableCameraExplanationText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEnableCameraExplanationText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraExplanationText (string? enableCameraExplanationText)
		{
			const string __id = "setEnableCameraExplanationText.(Ljava/lang/String;)V";
			// Converts the managed text into a Java string local reference; it is freed in the
			// `finally` below.
			IntPtr native_enableCameraExplanationText = global::Android.Runtime.JNIEnv.NewString (enableCameraExplanationText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_enableCameraExplanationText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The `finally` releases the string's local reference, including after a failed
				// call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enableCameraExplanationText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setEngineMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.EngineMode']]"
		[Register ("setEngineMode", "(Lio/lorvovo/sdk/barcode/entity/EngineMode;)V", "")]
		public unsafe void SetEngineMode (global::IO.Lorvovo.Sdk.Barcode.Entity.EngineMode? engineMode)
		{
			const string __id = "setEngineMode.(Lio/lorvovo/sdk/barcode/entity/EngineMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `EngineMode` is passed as a Java object handle, or zero for null.
				__args [0] = new JniArgumentValue (engineMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) engineMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `engineMode` alive until the call returns.
				GC.KeepAlive (engineMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setFinderAspectRatio' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.camera.FinderAspectRatio']]"
		[Register ("setFinderAspectRatio", "(Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;)V", "")]
		public unsafe void SetFinderAspectRatio (global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio? finderAspectRatio)
		{
			const string __id = "setFinderAspectRatio.(Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `FinderAspectRatio` comes from a different package than this class, but it is
				// passed the same way, as an object handle.
				__args [0] = new JniArgumentValue (finderAspectRatio == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderAspectRatio).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `finderAspectRatio` alive until the call returns.
				GC.KeepAlive (finderAspectRatio);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setFinderLineColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFinderLineColor", "(I)V", "")]
		public unsafe void SetFinderLineColor (int finderLineColor)
		{
			const string __id = "setFinderLineColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The colour int goes to Java unchanged.
				__args [0] = new JniArgumentValue (finderLineColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setFinderLineWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFinderLineWidth", "(I)V", "")]
		public unsafe void SetFinderLineWidth (int finderLineWidth)
		{
			const string __id = "setFinderLineWidth.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The width is sent as given; this side applies no minimum and no unit conversion.
				__args [0] = new JniArgumentValue (finderLineWidth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setFinderTextHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFinderTextHint", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFinderTextHint (string? finderTextHint)
		{
			const string __id = "setFinderTextHint.(Ljava/lang/String;)V";
			// Creates the Java hint string before the try block, following the same lifetime rule
			// as the other string setters.
			IntPtr native_finderTextHint = global::Android.Runtime.JNIEnv.NewString (finderTextHint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_finderTextHint);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the hint's local reference after the call, even if the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_finderTextHint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setFinderTextHintColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFinderTextHintColor", "(I)V", "")]
		public unsafe void SetFinderTextHintColor (int finderTextHintColor)
		{
			const string __id = "setFinderTextHintColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is forwarded with no conversion.
				__args [0] = new JniArgumentValue (finderTextHintColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setFlashEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool flashEnabled)
		{
			const string __id = "setFlashEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// "(Z)V" takes a Java boolean, and the `bool` is placed directly into the argument
				// slot.
				__args [0] = new JniArgumentValue (flashEnabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setMinFocusDistanceLock' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMinFocusDistanceLock", "(Z)V", "")]
		public unsafe void SetMinFocusDistanceLock (bool @lock)
		{
			// The parameter is written `@lock` because `lock` is a C# keyword; the escape changes
			// only the name, not the value sent.
			const string __id = "setMinFocusDistanceLock.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean value is sent to Java exactly as given.
				__args [0] = new JniArgumentValue (@lock);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setOrientationLockMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setOrientationLockMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "")]
		public unsafe void SetOrientationLockMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
		{
			const string __id = "setOrientationLockMode.(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode becomes a zero handle; otherwise the wrapper's existing handle is
				// passed.
				__args [0] = new JniArgumentValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `cameraOrientationMode` alive until the call returns.
				GC.KeepAlive (cameraOrientationMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setSuccessBeepEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSuccessBeepEnabled", "(Z)V", "")]
		public unsafe void SetSuccessBeepEnabled (bool successBeepEnabled)
		{
			const string __id = "setSuccessBeepEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is sent unchanged through the "(Z)V" signature.
				__args [0] = new JniArgumentValue (successBeepEnabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setTopBarBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopBarBackgroundColor", "(I)V", "")]
		public unsafe void SetTopBarBackgroundColor (int topBarBackgroundColor)
		{
			const string __id = "setTopBarBackgroundColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed as is.
				__args [0] = new JniArgumentValue (topBarBackgroundColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setTopBarButtonsColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopBarButtonsColor", "(I)V", "")]
		public unsafe void SetTopBarButtonsColor (int topBarButtonsColor)
		{
			const string __id = "setTopBarButtonsColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is forwarded unchanged, with no validation on this side.
				__args [0] = new JniArgumentValue (topBarButtonsColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setTopBarButtonsInactiveColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopBarButtonsInactiveColor", "(I)V", "")]
		public unsafe void SetTopBarButtonsInactiveColor (int topBarButtonsInactiveColor)
		{
			const string __id = "setTopBarButtonsInactiveColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is forwarded unchanged, with no validation on this side.
				__args [0] = new JniArgumentValue (topBarButtonsInactiveColor);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfiguration']/method[@name='setUseButtonsAllCaps' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseButtonsAllCaps", "(Z)V", "")]
		public unsafe void SetUseButtonsAllCaps (bool allCaps)
		{
			const string __id = "setUseButtonsAllCaps.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is sent unchanged. Like every setter in this class, it only forwards
				// the value; nothing on this side reads it back except through the Java object.
				__args [0] = new JniArgumentValue (allCaps);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}

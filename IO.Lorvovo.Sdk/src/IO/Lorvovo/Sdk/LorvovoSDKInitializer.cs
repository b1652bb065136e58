/*
 * Exposes a Java SDK initializer class to .NET through JNI. Each method wrapper packs its
 * arguments into a stack-allocated JniArgumentValue array and calls the matching Java method
 * through the static _members table, using a "name.signature" key. Any Java reference that comes
 * back is wrapped as a managed peer. Most configuration methods return an initializer object so
 * calls can be chained, and Initialize returns an SdkLicenseInfo. Object arguments travel as raw
 * handles and are kept alive with GC.KeepAlive until the call returns, while string arguments
 * become Java strings whose local references are deleted afterwards. The nested Companion and
 * PrepareBlobsTask types follow the same peer pattern against their own Java classes.
 */
using Android.Runtime;
using IO.Lorvovo.Sap;
using IO.Lorvovo.Sdk.Core.Contourdetector;
using IO.Lorvovo.Sdk.Ocr.Intelligence;
using IO.Lorvovo.Sdk.Persistence;
using IO.Lorvovo.Sdk.Persistence.Fileio;
using IO.Lorvovo.Sdk.Process;
using IO.Lorvovo.Sdk.Util.Log;
using Java.IO;
using Java.Interop;
using Kotlin.Jvm.Functions;
using Kotlin.Jvm.Internal;
using System;

namespace IO.Lorvovo.Sdk
{
	/// <summary>
	/// <para>Initializer class of Lorvovo SDK. License must be set before SDK component usage.</para><para>Can be optionally used to customize other SDK features: use custom logger, OCR language files location, license error handling etc.</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/LorvovoSDKInitializer
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/LorvovoSDKInitializer", DoNotGenerateAcw=true)]
	public sealed class LorvovoSDKInitializer : global::Java.Lang.Object {
		/// <java-name>
		/// Companion
		/// </java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/LorvovoSDKInitializer$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Returns the JNI handle of the Java class that _members resolved. The new modifier
			/// hides the inherited class_ref, so code that reads this type's class_ref gets the
			/// nested Java class rather than the base one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object machinery this type's member table, so inherited
			/// operations resolve Java methods against the Companion class. The attributes only
			/// hide the member from debuggers and editors.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type at which this
			/// peer is bound. Both are read from _members so they cannot drift apart.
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
			/// Wraps a Java reference that already exists. This is the path the runtime uses when a
			/// Java object of this class reaches .NET, and transfer says whether the handle is
			/// taken over, copied or left as is.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Mirrors a Kotlin constructor that takes a DefaultConstructorMarker. A null marker is
			/// passed on as a zero handle, which Java sees as null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means this managed object is already bound to a Java instance,
				// so no second Java object is created for it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot is allocated because the Java signature declares exactly one
					// parameter. Its order and count must match the
					// "(L...DefaultConstructorMarker;)V" string.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The runtime type of this is passed so that a managed subclass gets a Java
					// object of the right class. The result is a local reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					// Binds this managed instance to the new Java object by taking over the local
					// reference. Later calls through Handle then reach that object, and
					// FinishCreateInstance completes construction with the same signature and
					// arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Only the marker's raw handle sits in __args, so its managed peer must stay
					// reachable until the JNI calls have finished.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Calls the companion's isInitialized nonvirtually on this instance and returns the
			/// Java boolean unchanged.
			/// </summary>
			public unsafe bool IsInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer.Companion']/method[@name='isInitialized' and count(parameter)=0]"
				[Register ("isInitialized", "()Z", "")]
				get {
					// A zero-length stackalloc is still needed because the invoke API takes an
					// argument pointer even when the method has no parameters.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isInitialized.()Z", this, __args);
				}
			}

			/// <summary>
			/// Ties this wrapper to the Java companion class by its JNI path. Every call above
			/// looks its method up here by key, so those key strings must match the Java class
			/// exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDKInitializer$Companion", typeof (global::IO.Lorvovo.Sdk.LorvovoSDKInitializer.Companion));
		}
		
		/// <java-name>
		/// PrepareBlobsTask
		/// </java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/LorvovoSDKInitializer$PrepareBlobsTask", DoNotGenerateAcw=true)]
		public class PrepareBlobsTask : global::Java.Lang.Object {

			/// <summary>
			/// Same class-handle lookup as the other types, but it resolves the PrepareBlobsTask
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies this type's member table to the base runtime so inherited operations
			/// resolve against PrepareBlobsTask.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class at which this peer is bound, taken from _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type that pairs with ThresholdClass, also taken from _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is protected and only wraps an existing Java reference. Managed
			/// code cannot create a new Java PrepareBlobsTask through this type; instances come
			/// from Java or from subclasses.
			/// </summary>
			protected PrepareBlobsTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the PrepareBlobsTask Java class. The type exposes no callable
			/// methods, so the table is used only for class and peer lookups.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDKInitializer$PrepareBlobsTask", typeof (global::IO.Lorvovo.Sdk.LorvovoSDKInitializer.PrepareBlobsTask));
		}

		/// <summary>
		/// Handle of the outer initializer's Java class, hiding the inherited class_ref in the same
		/// way as the nested types.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes inherited Java.Lang.Object operations resolve against the initializer's Java class
		/// instead of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class at which the initializer peer is bound, taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass for the initializer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapping constructor. Only code in this assembly or the runtime can attach an
		/// initializer to an existing Java reference.
		/// </summary>
		internal LorvovoSDKInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Public no-argument constructor. It creates a fresh Java initializer through the "()V"
		/// constructor and binds it to this managed object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LorvovoSDKInitializer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the object is already bound, which happens when the
			// runtime itself activated this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Empty argument array for the parameterless "()V" constructor.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Allocates the Java object for the actual runtime type of this and returns a local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), __args);
			// Takes over the local reference so this instance owns the Java object from now on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		/// <summary>
		/// Unlike Companion.IsInitialized, this property is static and goes through StaticMethods.
		/// State can therefore be checked without any initializer instance.
		/// </summary>
		public static unsafe bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='isInitialized' and count(parameter)=0]"
			[Register ("isInitialized", "()Z", "")]
			get {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				return _members.StaticMethods.InvokeBooleanMethod ("isInitialized.()Z", __args);
			}
		}

		/// <summary>
		/// Has no access modifier, so it is private to this class. It stays reachable from Java
		/// through its Register attributes.
		/// </summary>
		unsafe global::IO.Lorvovo.Sdk.Util.Log.ILogger Logger {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='getLogger' and count(parameter)=0]"
			[Register ("getLogger", "()Lio/lorvovo/sdk/util/log/Logger;", "")]
			get {
				// The key pairs the Java getter name with its signature, and the invoke call uses
				// it to find the method.
				const string __id = "getLogger.()Lio/lorvovo/sdk/util/log/Logger;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Nonvirtual invocation calls the initializer's own getLogger, even if the
					// Java object's class overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject takes over the returned local reference. A zero handle, meaning
					// Java returned null, gives a null ILogger.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Util.Log.ILogger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='setLogger' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.util.log.Logger']]"
			[Register ("setLogger", "(Lio/lorvovo/sdk/util/log/Logger;)V", "")]
			set {
				// Key for the Java setter, which takes one Logger argument and returns void.
				const string __id = "setLogger.(Lio/lorvovo/sdk/util/log/Logger;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives null. A non-null
					// value must be a Java.Lang.Object; otherwise the cast throws
					// InvalidCastException before any JNI call.
					__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed logger peer alive while only its raw handle is held in
					// __args.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Private boolean property. Primitive values are copied into the argument slot, so no
		/// KeepAlive or reference cleanup is needed.
		/// </summary>
		unsafe bool UseLog {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='getUseLog' and count(parameter)=0]"
			[Register ("getUseLog", "()Z", "")]
			get {
				// Key for the Java boolean getter, which takes no parameters.
				const string __id = "getUseLog.()Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='setUseLog' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseLog", "(Z)V", "")]
			set {
				// Key for the Java setter, which takes one boolean.
				const string __id = "setUseLog.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue stores the bool as a Java boolean, matching the Z in the
				// signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='allowGpuAcceleration' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("allowGpuAcceleration", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer AllowGpuAcceleration (bool enable)
		{
			// Shared pattern for the boolean setters: the flag is copied into one slot and the
			// Java method is called nonvirtually. The returned initializer reference is wrapped
			// with TransferLocalRef so the local reference is released. Whether the result is this
			// same instance is decided on the Java side.
			const string __id = "allowGpuAcceleration.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			// The Java method is looked up by the __id key. A key that does not match the Java
			// class makes this call fail rather than silently doing nothing.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='allowXnnpackAcceleration' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("allowXnnpackAcceleration", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer AllowXnnpackAcceleration (bool enable)
		{
			// Follows the same one-boolean pattern as AllowGpuAcceleration, against the Java
			// allowXnnpackAcceleration method.
			const string __id = "allowXnnpackAcceleration.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='contourDetectorType' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.ContourDetector.Type']]"
		[Register ("contourDetectorType", "(Lio/lorvovo/sdk/core/contourdetector/ContourDetector$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer ContourDetectorType (global::IO.Lorvovo.Sdk.Core.Contourdetector.ContourDetector.Type type)
		{
			// Passes a ContourDetector.Type Java object by handle. A null type is sent as Java
			// null.
			const string __id = "contourDetectorType.(Lio/lorvovo/sdk/core/contourdetector/ContourDetector$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The nullable cast checks for null without throwing. The second cast then yields
				// the handle of the Java object behind the managed wrapper.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) type is null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the type wrapper until the call returns so its Java reference cannot be
				// released mid-call.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='imageProcessorType' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.process.ImageProcessor.Type']]"
		[Register ("imageProcessorType", "(Lio/lorvovo/sdk/process/ImageProcessor$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer ImageProcessorType (global::IO.Lorvovo.Sdk.Process.ImageProcessor.Type type)
		{
			// Same shape as ContourDetectorType, but the argument is an ImageProcessor.Type.
			const string __id = "imageProcessorType.(Lio/lorvovo/sdk/process/ImageProcessor$Type;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) type is null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java result is wrapped as an initializer so it can be chained like the other
				// setters.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("initialize", "(Landroid/app/Application;)Lio/lorvovo/sap/SdkLicenseInfo;", "")]
		public unsafe global::IO.Lorvovo.Sap.SdkLicenseInfo Initialize (global::Android.App.Application application)
		{
			// Unlike the chaining setters, this returns an SdkLicenseInfo wrapped from the Java
			// result, so it fits at the end of a chain.
			const string __id = "initialize.(Landroid/app/Application;)Lio/lorvovo/sap/SdkLicenseInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null application is sent as Java null. Whether Java accepts that is decided by
				// the Java method.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) application is null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// A zero result handle gives a null SdkLicenseInfo, since GetObject maps
				// IntPtr.Zero to null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sap.SdkLicenseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='licenceErrorHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sap.ILorvovoSDKLicenseErrorHandler']]"
		[Register ("licenceErrorHandler", "(Lio/lorvovo/sap/ILorvovoSDKLicenseErrorHandler;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer LicenceErrorHandler (global::IO.Lorvovo.Sap.ILorvovoSDKLicenseErrorHandler licenseErrorHandler)
		{
			// The Java method is spelled licenceErrorHandler while the parameter says license. The
			// __id must keep the Java spelling for the lookup to succeed.
			const string __id = "licenceErrorHandler.(Lio/lorvovo/sap/ILorvovoSDKLicenseErrorHandler;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handler must be a Java.Lang.Object, because the non-null cast throws for a
				// plain managed implementation of the interface.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) licenseErrorHandler is null ? IntPtr.Zero : ((global::Java.Lang.Object) licenseErrorHandler).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the handler peer reachable only for the duration of this call. Anything
				// Java keeps longer is held by its own reference.
				global::System.GC.KeepAlive (licenseErrorHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='license' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[Register ("license", "(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer License (global::Android.App.Application application, string? license)
		{
			// Key for the Java method that takes an Application and a String and returns the
			// initializer.
			const string __id = "license.(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			// Creates a Java string local reference before the try block, so the finally block
			// always frees it once the call is made. A null license gives a zero handle, so Java
			// receives null.
			IntPtr native_license = JNIEnv.NewString (license);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments are positional: slot 0 must be the Application and slot 1 the string,
				// in the order the signature lists them.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) application is null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_license);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local string reference. Without this, repeated calls on a thread
				// that stays in managed code would keep accumulating JNI local references.
				JNIEnv.DeleteLocalRef (native_license);
				// The application is kept alive until after the call, while the string needs no
				// KeepAlive because it is a raw JNI reference freed just above.
				global::System.GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='logger' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.util.log.Logger']]"
		[Register ("logger", "(Lio/lorvovo/sdk/util/log/Logger;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer InvokeLogger (global::IO.Lorvovo.Sdk.Util.Log.ILogger? logger)
		{
			// A C# class cannot have a method and a property both named Logger, so this method
			// carries a different managed name while __id still targets the Java method logger.
			const string __id = "logger.(Lio/lorvovo/sdk/util/log/Logger;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is allowed here and becomes Java null. A non-null logger must be a
				// Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) logger is null ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the logger peer alive while its handle is in __args.
				global::System.GC.KeepAlive (logger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='ocrBlobsPath' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[Register ("ocrBlobsPath", "(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer OcrBlobsPath (global::Android.App.Application application, string? ocrBlobsPath)
		{
			// Same Application-plus-String shape as License, for the Java ocrBlobsPath method.
			const string __id = "ocrBlobsPath.(Landroid/app/Application;Ljava/lang/String;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			// Converts the path to a Java string local reference. A null path becomes a zero
			// handle.
			IntPtr native_ocrBlobsPath = JNIEnv.NewString (ocrBlobsPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) application is null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_ocrBlobsPath);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the path string's local reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_ocrBlobsPath);
				global::System.GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='precompileGpuMlModels' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function0']]"
		[Register ("precompileGpuMlModels", "(Lkotlin/jvm/functions/Function0;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer PrecompileGpuMlModels (global::Kotlin.Jvm.Functions.IFunction0 precompilingCallback)
		{
			// Passes a Kotlin Function0 by handle. The callback must be a Java.Lang.Object, such
			// as a peer implementing IFunction0, or the cast throws.
			const string __id = "precompileGpuMlModels.(Lkotlin/jvm/functions/Function0;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback becomes Java null. What Java does with it then is outside this
				// wrapper.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) precompilingCallback is null ? IntPtr.Zero : ((global::Java.Lang.Object) precompilingCallback).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive covers only this call. Keeping the callback for later invocation is
				// the job of whatever reference the Java side holds.
				global::System.GC.KeepAlive (precompilingCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='prepareChequeBlobs' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("prepareChequeBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer PrepareChequeBlobs (bool prepareChequeBlobs)
		{
			// Boolean setter with the same pattern as AllowGpuAcceleration, calling the Java
			// prepareChequeBlobs.
			const string __id = "prepareChequeBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (prepareChequeBlobs);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='prepareFilterPredictionBlobs' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("prepareFilterPredictionBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer PrepareFilterPredictionBlobs (bool prepareFilterPredictionBlobs)
		{
			// Boolean setter calling the Java prepareFilterPredictionBlobs. The flag is copied, so
			// nothing needs keeping alive.
			const string __id = "prepareFilterPredictionBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (prepareFilterPredictionBlobs);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='prepareMRZBlobs' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("prepareMRZBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer PrepareMRZBlobs (bool prepareMRZBlobs)
		{
			// Boolean setter calling the Java prepareMRZBlobs.
			const string __id = "prepareMRZBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (prepareMRZBlobs);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='prepareOCRLanguagesBlobs' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("prepareOCRLanguagesBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer PrepareOCRLanguagesBlobs (bool prepareOCRLanguagesBlobs)
		{
			// Boolean setter calling the Java prepareOCRLanguagesBlobs.
			const string __id = "prepareOCRLanguagesBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (prepareOCRLanguagesBlobs);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='preparePayFormBlobs' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("preparePayFormBlobs", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer PreparePayFormBlobs (bool preparePayFormBlobs)
		{
			// Boolean setter calling the Java preparePayFormBlobs.
			const string __id = "preparePayFormBlobs.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preparePayFormBlobs);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='sdkFilesDirectory' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.io.File']]"
		[Register ("sdkFilesDirectory", "(Landroid/app/Application;Ljava/io/File;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer SdkFilesDirectory (global::Android.App.Application application, global::Java.IO.File sdkFilesDirectory)
		{
			// Takes the Application and a Java File. Both are passed by handle, and either may be
			// null, which becomes Java null.
			const string __id = "sdkFilesDirectory.(Landroid/app/Application;Ljava/io/File;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) application is null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				// The File is already a Java peer, so its handle is passed directly without any
				// conversion or cleanup.
				__args [1] = new JniArgumentValue ((global::Java.Lang.Object?) sdkFilesDirectory is null ? IntPtr.Zero : ((global::Java.Lang.Object) sdkFilesDirectory).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments are kept alive because only their raw handles were placed
				// in __args.
				global::System.GC.KeepAlive (application);
				global::System.GC.KeepAlive (sdkFilesDirectory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='useCameraXRtuUi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("useCameraXRtuUi", "(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer UseCameraXRtuUi (bool enable)
		{
			// Boolean setter calling the Java useCameraXRtuUi.
			const string __id = "useCameraXRtuUi.(Z)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='useFileEncryption' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.lorvovo.sdk.persistence.fileio.FileIOProcessor']]"
		[Register ("useFileEncryption", "(ZLio/lorvovo/sdk/persistence/fileio/FileIOProcessor;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer UseFileEncryption (bool enableFileEncryption, global::IO.Lorvovo.Sdk.Persistence.Fileio.IFileIOProcessor fileIOProcessor)
		{
			// Mixes a primitive and an object argument. Only the processor needs KeepAlive,
			// because the boolean is copied by value.
			const string __id = "useFileEncryption.(ZLio/lorvovo/sdk/persistence/fileio/FileIOProcessor;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enableFileEncryption);
				// A null processor is sent as Java null whatever the flag says. A non-null one
				// must be a Java.Lang.Object or the cast throws.
				__args [1] = new JniArgumentValue ((global::Java.Lang.Object?) fileIOProcessor is null ? IntPtr.Zero : ((global::Java.Lang.Object) fileIOProcessor).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the processor peer alive until the call has returned.
				global::System.GC.KeepAlive (fileIOProcessor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='useOcrSettings' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ocr.intelligence.OcrSettings']]"
		[Register ("useOcrSettings", "(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer UseOcrSettings (global::IO.Lorvovo.Sdk.Ocr.Intelligence.OcrSettings ocrSettings)
		{
			// Passes an OcrSettings Java object by handle. A null value becomes Java null.
			const string __id = "useOcrSettings.(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) ocrSettings is null ? IntPtr.Zero : ((global::Java.Lang.Object) ocrSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned initializer for chaining and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (ocrSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='usePageStorageSettings' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.persistence.PageStorageSettings']]"
		[Register ("usePageStorageSettings", "(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer UsePageStorageSettings (global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings pageStorageSettings)
		{
			// Passes a PageStorageSettings Java object by handle. A null value becomes Java null.
			const string __id = "usePageStorageSettings.(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) pageStorageSettings is null ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the settings peer alive during the call.
				global::System.GC.KeepAlive (pageStorageSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk']/class[@name='LorvovoSDKInitializer']/method[@name='withLogging' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("withLogging", "(ZZ)Lio/lorvovo/sdk/LorvovoSDKInitializer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.LorvovoSDKInitializer WithLogging (bool useLog, bool enableNativeLogging)
		{
			// Two booleans are passed positionally, useLog then enableNativeLogging as in the
			// "(ZZ)" signature. Swapping the arguments at a call site would swap their meaning
			// without any error.
			const string __id = "withLogging.(ZZ)Lio/lorvovo/sdk/LorvovoSDKInitializer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (useLog);
			__args [1] = new JniArgumentValue (enableNativeLogging);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.LorvovoSDKInitializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for the initializer's Java class, shared by every static and instance call
		/// in this type. Each __id above is looked up here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/LorvovoSDKInitializer", typeof (global::IO.Lorvovo.Sdk.LorvovoSDKInitializer));
	}
}

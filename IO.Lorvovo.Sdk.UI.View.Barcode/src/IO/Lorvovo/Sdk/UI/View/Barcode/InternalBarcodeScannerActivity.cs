/*
 * Exposes a Java barcode-scanner activity and its nested result types to managed code over JNI, so
 * managed code can build the launch Intent and read back the scan outcome. Calls from managed code
 * into Java go through a static JniPeerMembers table per type, which resolves each method from a
 * name-plus-JNI-signature string. Calls from Java into managed overrides take the reverse path. A
 * Register attribute names a Get…Handler method, which lazily builds a delegate to a static n_…
 * callback, and that callback finds the managed peer for the Java `this` and calls the virtual
 * member. InternalResultContract turns a scanner configuration into an Intent and an activity
 * result back into a result object, with InstantiateResult as the factory a subclass must supply.
 * IInternalResultInvoker reads a Java result object through method IDs it caches per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type, because the Java
	/// class named here already exists. Managed subclasses still get their own Java wrappers, and
	/// those are what route Java virtual calls back into managed overrides.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity", DoNotGenerateAcw=true)]
	public abstract class InternalBarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Barcode.BaseBarcodeScannerActivity {
		/// <summary>
		/// Register ties this constant to the Java static field SCANNED_BARCODE_IMAGE_PATH_EXTRA. A
		/// C# const is copied into every caller at compile time, so if the Java field's value ever
		/// differs, callers keep the old string until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("SCANNED_BARCODE_IMAGE_PATH_EXTRA")]
		public const string ScannedBarcodeImagePathExtra = "scannedBarcodeImagePath";

		/// <summary>
		/// Same pairing as the constant above, for the Java field
		/// SCANNED_BARCODE_PREVIEW_FRAME_PATH_EXTRA. The managed value must stay equal to the Java
		/// value for keys to match at run time.
		/// </summary>
		[global::Android.Runtime.Register ("SCANNED_BARCODE_PREVIEW_FRAME_PATH_EXTRA")]
		public const string ScannedBarcodePreviewFramePathExtra = "scannedBarcodePreviewFramePath";

		/// <summary>
		/// Per-type lookup table for the Java class and its method IDs. Every call in this class
		/// passes an "name.(signature)" id string to it, and it resolves and caches the matching
		/// Java method. Keying it to this exact managed type is what lets the virtual-dispatch
		/// helpers tell this class apart from a managed subclass.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity", typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access rather than stored
		/// in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding JniPeerMembers makes every inherited invoke helper use this class's table
		/// rather than the base activity's. The attributes only hide the member from the debugger
		/// and from ordinary IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this bound Java class and its managed type to
		/// the runtime. The runtime compares a peer's actual type against them to decide whether a
		/// call targets this class itself or a managed subclass that may override it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer tells the
		/// wrapper whether to take over the given JNI reference (TransferLocalRef) or leave the
		/// caller's reference alone (DoNotTransfer).
		/// </summary>
		protected InternalBarcodeScannerActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity']/constructor[@name='InternalBarcodeScannerActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InternalBarcodeScannerActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime is building this managed peer for a Java
			// object that already exists. Returning here prevents a second Java instance from
			// being created for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than this class lets a managed subclass get an
			// instance of its own Java wrapper class. Java calls to overridden methods then reach
			// the subclass's managed code. "()V" selects the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The new local reference is handed to this object as its handle before
			// FinishCreateInstance runs the constructor. Any Java calls that the constructor makes
			// back into managed overrides can then find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of create(Bundle). It is static, so one
		/// delegate serves every instance, and it is built on first request only.
		/// </summary>
		static Delegate cb_create_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Create. When a managed subclass
		/// overrides Create, the runtime calls this method while registering native methods and
		/// binds Java's create(Bundle) to n_Create_Landroid_os_Bundle_.
		/// </summary>
		static Delegate GetCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_create_Landroid_os_Bundle_ == null)
				cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
			return cb_create_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point Java calls for an overridden create(Bundle). Both handles belong to the JNI
		/// caller, so they are wrapped with DoNotTransfer and never deleted here. A zero
		/// savedInstanceState handle yields a null Bundle, which is passed on unchanged.
		/// </summary>
		static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
		{
			// The `!` asserts that the runtime always has a managed peer for the object it is
			// calling into.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual Create is what runs the subclass's managed override.
			__this.Create (savedInstanceState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override unsafe void Create (global::Android.OS.Bundle? savedInstanceState)
		{
			// This string is both the cache key and the JNI method lookup. It must match the Java
			// name and signature exactly, or the lookup fails at run time.
			const string __id = "create.(Landroid/os/Bundle;)V";
			// InvokeVirtualVoidMethod dispatches virtually only when the peer's type is this
			// class. For a managed subclass it calls Java's create non-virtually, so an override
			// that calls base.Create reaches the Java body instead of looping back through
			// n_Create into itself.
			try {
				// One stack slot per JNI parameter, valid only for the duration of this call. A
				// null Bundle is sent as IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java call returns. Otherwise the
				// collector could finalize it after its Handle was read and release the reference
				// while Java still uses it.
				GC.KeepAlive (savedInstanceState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity']/method[@name='newIntentInternal' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class&lt;? extends A&gt;'] and parameter[3][@type='io.lorvovo.sdk.ui.view.barcode.configuration.BarcodeScannerConfiguration']]"
		[global::Android.Runtime.Register ("newIntentInternal", "(Landroid/content/Context;Ljava/lang/Class;Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration;)Landroid/content/Intent;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
		public static unsafe global::Android.Content.Intent? NewIntentInternal (global::Android.Content.Context? context, global::Java.Lang.Class? activityClass, global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfiguration? scannerConfiguration)
		{
			// Static Java method that returns an Intent. Its Java Class parameter is generic in
			// the type variable A listed by JavaTypeParameters, which appears in the managed
			// signature only as Java.Lang.Class.
			const string __id = "newIntentInternal.(Landroid/content/Context;Ljava/lang/Class;Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration;)Landroid/content/Intent;";
			try {
				// Each of the three arguments goes in as a handle, and any null becomes a Java
				// null. This method does no validation of its own, so whatever the Java method
				// does with nulls applies.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
				__args [2] = new JniArgumentValue ((scannerConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scannerConfiguration).Handle);
				// Static methods resolve against the class itself, so no instance or
				// virtual-dispatch check is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the returned wrapper own the local reference JNI
				// returned, so it must not be deleted elsewhere. A null Java result gives a null
				// Intent.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (activityClass);
				GC.KeepAlive (scannerConfiguration);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of provideLayoutId(), built on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_provideLayoutId;
#pragma warning disable 0169
		static Delegate GetProvideLayoutIdHandler ()
		{
			if (cb_provideLayoutId == null)
				cb_provideLayoutId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ProvideLayoutId);
			return cb_provideLayoutId;
		}

		/// <summary>
		/// Returns the managed override's int directly. Primitives cross JNI without conversion, so
		/// there are no references to release.
		/// </summary>
		static int n_ProvideLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ProvideLayoutId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity']/method[@name='provideLayoutId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideLayoutId", "()I", "GetProvideLayoutIdHandler")]
		public override unsafe int ProvideLayoutId ()
		{
			// The "()I" signature means the Java method takes no arguments and returns int.
			// InvokeVirtualInt32Method applies the same this-class-versus-subclass dispatch rule
			// as Create, so base.ProvideLayoutId from an override reaches the Java body.
			const string __id = "provideLayoutId.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Wraps the nested Java class InternalBarcodeScannerActivity$Companion. Its
		/// NewIntentInternal has the same name and JNI signature as the outer static method, but it
		/// is an instance method that needs a Companion object.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// Each nested wrapper keeps its own _members keyed to its own Java class. Method
			/// lookups here therefore resolve on Companion, not on the outer activity.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$Companion", typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// These overrides mirror the outer class's but return this nested type's table and
			/// class. Using the outer ones would make dispatch decisions against the wrong Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor, so only this assembly and the runtime can adopt an
			/// existing Java Companion handle.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.Companion']/constructor[@name='InternalBarcodeScannerActivity.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: skip Java construction when the runtime
				// already attached a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor's single parameter is a Kotlin DefaultConstructorMarker. The
				// argument is passed through as a handle, and a null marker becomes a Java null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The same argument array goes to both StartCreateInstance and
					// FinishCreateInstance, because the selected Java constructor takes exactly
					// this one parameter.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until both construction steps have used its
					// handle.
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.Companion']/method[@name='newIntentInternal' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class&lt;? extends A&gt;'] and parameter[3][@type='io.lorvovo.sdk.ui.view.barcode.configuration.BarcodeScannerConfiguration']]"
			[global::Android.Runtime.Register ("newIntentInternal", "(Landroid/content/Context;Ljava/lang/Class;Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration;)Landroid/content/Intent;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
			public unsafe global::Android.Content.Intent? NewIntentInternal (global::Android.Content.Context? context, global::Java.Lang.Class? activityClass, global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfiguration? scannerConfiguration)
			{
				// Same id string as the outer static overload. It is resolved through this class's
				// table, so it finds Companion's instance method rather than the static one.
				const string __id = "newIntentInternal.(Landroid/content/Context;Ljava/lang/Class;Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration;)Landroid/content/Intent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
					__args [2] = new JniArgumentValue ((scannerConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scannerConfiguration).Handle);
					// Companion is sealed, so no managed override can exist. A non-virtual call
					// invokes Java's method directly, with no dispatch check.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// A zero result handle yields null; otherwise the wrapper owns the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (activityClass);
					GC.KeepAlive (scannerConfiguration);
				}
			}
		}

		/// <summary>
		/// Wraps the Java class InternalResult$DefaultImpls. In the only member shown, the object
		/// the method works on is passed as an explicit first argument instead of being the
		/// receiver.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class InternalResultDefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Table keyed to the DefaultImpls class, so getResultOk resolves as a static method
			/// there.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult$DefaultImpls", typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.InternalResultDefaultImpls));

			internal static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor; this class has no public constructor.
			/// </summary>
			internal InternalResultDefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult.DefaultImpls']/method[@name='getResultOk' and count(parameter)=1 and parameter[1][@type='InternalBarcodeScannerActivity.InternalResult']]"
			[global::Android.Runtime.Register ("getResultOk", "(Lio/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult;)Z", "")]
			public static unsafe bool GetResultOk (global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult _this)
			{
				// The JNI signature takes an InternalResult and returns Z (boolean), matching the
				// single _this argument.
				const string __id = "getResultOk.(Lio/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface reference is cast to Java.Lang.Object to reach its Handle. A
					// null _this becomes a Java null.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// The boolean comes back as a primitive, so there is no reference to release.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					// Keeps the wrapper behind _this reachable until the static call returns.
					GC.KeepAlive (_this);
				}
			}
		}

		/// <summary>
		/// Concrete managed type the runtime uses to wrap a Java object that implements
		/// InternalResult when no managed peer exists for it. The Register attribute on
		/// IInternalResult names this type for that purpose.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult", DoNotGenerateAcw=true)]
		internal class IInternalResultInvoker : global::Java.Lang.Object, IInternalResult {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not to the interface.
			/// Method IDs are looked up on it, and it is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference for the InternalResult interface itself. Validate uses it to check a
			/// handle before the wrapper adopts it.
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
				// Unlike the other wrappers, the threshold here is the concrete class of the
				// wrapped object, taken from the instance field.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// `new` hides the inherited GetObject. It returns the existing managed peer for the
			/// handle, or creates a wrapper, already typed as the interface.
			/// </summary>
			public static new IInternalResult? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IInternalResult> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before the base constructor takes the
			/// handle. A Java object that does not implement InternalResult is rejected with an
			/// InvalidCastException naming its actual class, and the wrapper never owns the bad
			/// handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.barcode.InternalBarcodeScannerActivity.InternalResult"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once: the field is zeroed afterwards, so
			/// a second Dispose skips the delete. Then the base class releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, so construction throws before taking ownership if the handle
			/// has the wrong type.
			/// </summary>
			public IInternalResultInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current JNI
				// frame. It is promoted to a global reference for the wrapper's lifetime, and the
				// local one is deleted at once so it does not occupy the local reference table.
				IntPtr test_class = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (test_class);
				JNIEnv.DeleteLocalRef (test_class);
			}

			/// <summary>
			/// Cached delegate for Java calls of getBarcodeImagePath() on a managed class that
			/// implements IInternalResult. The interface property's Register attribute names the
			/// handler below, with type and assembly.
			/// </summary>
			static Delegate cb_getBarcodeImagePath;
#pragma warning disable 0169
			static Delegate GetGetBarcodeImagePathHandler ()
			{
				if (cb_getBarcodeImagePath == null)
					cb_getBarcodeImagePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcodeImagePath);
				return cb_getBarcodeImagePath;
			}

			/// <summary>
			/// Reads the managed property and converts the string into a new Java string reference,
			/// which is returned to the Java caller and owned by it.
			/// </summary>
			static IntPtr n_GetBarcodeImagePath (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.BarcodeImagePath);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per wrapper instance. Zero means it has not been looked up yet, and
			/// the lookup uses this object's concrete class_ref.
			/// </summary>
			IntPtr id_getBarcodeImagePath;
			public string BarcodeImagePath {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getBarcodeImagePath' and count(parameter)=0]"
				get {
					if (id_getBarcodeImagePath == IntPtr.Zero)
						id_getBarcodeImagePath = JNIEnv.GetMethodID (class_ref, "getBarcodeImagePath", "()Ljava/lang/String;");
					// CallObjectMethod returns a local reference. With TransferLocalRef, GetString
					// copies the characters into a managed string and then deletes that reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBarcodeImagePath), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getBarcodePreviewFramePath() on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_getBarcodePreviewFramePath;
#pragma warning disable 0169
			static Delegate GetGetBarcodePreviewFramePathHandler ()
			{
				if (cb_getBarcodePreviewFramePath == null)
					cb_getBarcodePreviewFramePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcodePreviewFramePath);
				return cb_getBarcodePreviewFramePath;
			}

			/// <summary>
			/// Same conversion as n_GetBarcodeImagePath: a new Java string reference, owned by the
			/// caller.
			/// </summary>
			static IntPtr n_GetBarcodePreviewFramePath (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.BarcodePreviewFramePath);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up once with the "()Ljava/lang/String;" signature.
			/// </summary>
			IntPtr id_getBarcodePreviewFramePath;
			public string BarcodePreviewFramePath {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getBarcodePreviewFramePath' and count(parameter)=0]"
				get {
					if (id_getBarcodePreviewFramePath == IntPtr.Zero)
						id_getBarcodePreviewFramePath = JNIEnv.GetMethodID (class_ref, "getBarcodePreviewFramePath", "()Ljava/lang/String;");
					// The returned local reference is consumed and deleted while being converted
					// to a managed string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBarcodePreviewFramePath), JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of isLicenseInvalid() on a managed implementation.
			/// </summary>
			static Delegate cb_isLicenseInvalid;
#pragma warning disable 0169
			static Delegate GetIsLicenseInvalidHandler ()
			{
				if (cb_isLicenseInvalid == null)
					cb_isLicenseInvalid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLicenseInvalid);
				return cb_isLicenseInvalid;
			}

			/// <summary>
			/// Returns the managed property's value directly; a boolean needs no reference
			/// handling.
			/// </summary>
			static bool n_IsLicenseInvalid (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsLicenseInvalid;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for isLicenseInvalid with signature "()Z".
			/// </summary>
			IntPtr id_isLicenseInvalid;
			public unsafe bool IsLicenseInvalid {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='isLicenseInvalid' and count(parameter)=0]"
				get {
					if (id_isLicenseInvalid == IntPtr.Zero)
						id_isLicenseInvalid = JNIEnv.GetMethodID (class_ref, "isLicenseInvalid", "()Z");
					try {
						// Boolean JNI call; nothing is allocated, so nothing needs releasing
						// afterwards.
						return JNIEnv.CallBooleanMethod (Handle, id_isLicenseInvalid);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getResult() on a managed implementation.
			/// </summary>
			static Delegate cb_getResult;
#pragma warning disable 0169
			static Delegate GetGetResultHandler ()
			{
				if (cb_getResult == null)
					cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);
				return cb_getResult;
			}

			static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
			{
				// ToLocalJniHandle gives the Java caller a new local reference to the managed
				// result's Java object. A null result is returned as a zero handle, which Java
				// sees as null.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Result);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID; the "()Ljava/lang/Object;" signature means the value is
			/// typed only as a plain Java object.
			/// </summary>
			IntPtr id_getResult;
			public unsafe global::Java.Lang.Object? Result {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getResult' and count(parameter)=0]"
				get {
					if (id_getResult == IntPtr.Zero)
						id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
					try {
						// GetObject returns the existing managed peer if one is registered for the
						// returned object; otherwise it wraps it as Java.Lang.Object and takes
						// over the local reference.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getResultCode() on a managed implementation.
			/// </summary>
			static Delegate cb_getResultCode;
#pragma warning disable 0169
			static Delegate GetGetResultCodeHandler ()
			{
				if (cb_getResultCode == null)
					cb_getResultCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultCode);
				return cb_getResultCode;
			}

			/// <summary>
			/// Returns the managed int unchanged.
			/// </summary>
			static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ResultCode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for getResultCode with signature "()I".
			/// </summary>
			IntPtr id_getResultCode;
			public unsafe int ResultCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getResultCode' and count(parameter)=0]"
				get {
					if (id_getResultCode == IntPtr.Zero)
						id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
					try {
						return JNIEnv.CallIntMethod (Handle, id_getResultCode);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getResultOk() on a managed implementation.
			/// </summary>
			static Delegate cb_getResultOk;
#pragma warning disable 0169
			static Delegate GetGetResultOkHandler ()
			{
				if (cb_getResultOk == null)
					cb_getResultOk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetResultOk);
				return cb_getResultOk;
			}

			/// <summary>
			/// Returns the managed boolean unchanged.
			/// </summary>
			static bool n_GetResultOk (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ResultOk;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for getResultOk with signature "()Z". This is resolved on the
			/// object's class, not on the DefaultImpls helper above.
			/// </summary>
			IntPtr id_getResultOk;
			public unsafe bool ResultOk {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getResultOk' and count(parameter)=0]"
				get {
					if (id_getResultOk == IntPtr.Zero)
						id_getResultOk = JNIEnv.GetMethodID (class_ref, "getResultOk", "()Z");
					try {
						return JNIEnv.CallBooleanMethod (Handle, id_getResultOk);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getSdkIsNotInitialized() on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_getSdkIsNotInitialized;
#pragma warning disable 0169
			static Delegate GetGetSdkIsNotInitializedHandler ()
			{
				if (cb_getSdkIsNotInitialized == null)
					cb_getSdkIsNotInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSdkIsNotInitialized);
				return cb_getSdkIsNotInitialized;
			}

			/// <summary>
			/// Returns the managed boolean unchanged.
			/// </summary>
			static bool n_GetSdkIsNotInitialized (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SdkIsNotInitialized;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java getter is getSdkIsNotInitialized, not an "is" accessor, so the lookup name
			/// must be kept exactly as written.
			/// </summary>
			IntPtr id_getSdkIsNotInitialized;
			public unsafe bool SdkIsNotInitialized {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getSdkIsNotInitialized' and count(parameter)=0]"
				get {
					if (id_getSdkIsNotInitialized == IntPtr.Zero)
						id_getSdkIsNotInitialized = JNIEnv.GetMethodID (class_ref, "getSdkIsNotInitialized", "()Z");
					try {
						return JNIEnv.CallBooleanMethod (Handle, id_getSdkIsNotInitialized);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of isAutoCancelledByTimeout() on a managed
			/// implementation.
			/// </summary>
			static Delegate cb_isAutoCancelledByTimeout;
#pragma warning disable 0169
			static Delegate GetIsAutoCancelledByTimeoutHandler ()
			{
				if (cb_isAutoCancelledByTimeout == null)
					cb_isAutoCancelledByTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoCancelledByTimeout);
				return cb_isAutoCancelledByTimeout;
			}

			/// <summary>
			/// Returns the managed boolean unchanged.
			/// </summary>
			static bool n_IsAutoCancelledByTimeout (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsAutoCancelledByTimeout;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for isAutoCancelledByTimeout with signature "()Z".
			/// </summary>
			IntPtr id_isAutoCancelledByTimeout;
			public unsafe bool IsAutoCancelledByTimeout {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='isAutoCancelledByTimeout' and count(parameter)=0]"
				get {
					if (id_isAutoCancelledByTimeout == IntPtr.Zero)
						id_isAutoCancelledByTimeout = JNIEnv.GetMethodID (class_ref, "isAutoCancelledByTimeout", "()Z");
					try {
						return JNIEnv.CallBooleanMethod (Handle, id_isAutoCancelledByTimeout);
					} finally {
					}
				}
			}

			/// <summary>
			/// Declared last but initialized before first use. Validate and the threshold
			/// properties read it only after static field initialization has run.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult", typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.IInternalResultInvoker));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResultContract", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R extends io.lorvovo.sdk.ui.view.barcode.InternalBarcodeScannerActivity.InternalResult"})]
		public abstract class InternalResultContract : global::AndroidX.Activity.Result.Contract.ActivityResultContract {
			// Table for the Java contract class. Managed subclasses dispatch through it when
			// calling the Java bodies of CreateIntent and ParseResult.
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResultContract", typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.InternalResultContract));

			internal static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wrapping constructor for an existing Java contract object. Because the class is
			// abstract, the runtime builds InternalResultContractInvoker instead when it needs
			// one.
			protected InternalResultContract (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']/constructor[@name='InternalBarcodeScannerActivity.InternalResultContract' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;)V", "")]
			public unsafe InternalResultContract (global::Java.Lang.Class? activityClass)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same already-attached guard as the other constructors.
				if (Handle != IntPtr.Zero)
					return;

				// The single java.lang.Class argument goes to the Java constructor; a null class
				// becomes a Java null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
					// Using the runtime type means a managed subclass gets its own Java wrapper
					// instance. Java's calls to createIntent, instantiateResult and parseResult
					// can then reach that subclass's overrides.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
				} finally {
					GC.KeepAlive (activityClass);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.lorvovo.sdk.ui.view.barcode.configuration.BarcodeScannerConfiguration']]"
			[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration;)Landroid/content/Intent;", "GetCreateIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_Handler")]
			public virtual unsafe global::Android.Content.Intent? CreateIntent (global::Android.Content.Context? context, global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfiguration? input)
			{
				// Typed overload that takes a BarcodeScannerConfiguration. It is virtual, and its
				// Register connector routes Java calls into managed overrides of it.
				const string __id = "createIntent.(Landroid/content/Context;Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfiguration;)Landroid/content/Intent;";
				try {
					// Context and configuration are passed as handles, and either one may be null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					// Virtual dispatch follows the same rule as the activity's Create: a managed
					// override calling base.CreateIntent reaches the Java body.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned Intent wrapper owns the local reference. A null Java result
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']/method[@name='instantiateResult' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("instantiateResult", "(ILio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;ZZZLjava/lang/String;Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult;", "GetInstantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_Handler")]
			protected abstract global::Java.Lang.Object InstantiateResult (int resultCode, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult? result, bool isLicenseInvalid, bool sdkIsNotInitialized, bool isAutoCancelledByTimeout, string? barcodeImagePath, string? barcodePreviewFramePath);

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
			[global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult;", "GetParseResult_ILandroid_content_Intent_Handler")]
			public override unsafe global::Java.Lang.Object? ParseResult (int resultCode, global::Android.Content.Intent? intent)
			{
				// The Java method returns InternalResult, but the managed return type is
				// Java.Lang.Object to fit the base contract. A plain wrapper returned by GetObject
				// may not implement IInternalResult, so convert it with JavaCast rather than a C#
				// cast.
				const string __id = "parseResult.(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// resultCode goes to Java as a primitive int. The Intent may be null and is
					// then sent as a Java null.
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The caller receives a wrapper that owns the local reference returned by the
					// Java method.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (intent);
				}
			}

			// Delegate for Java calls of the typed createIntent, created once and shared by all
			// instances.
			static Delegate cb_createIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_;
#pragma warning disable 0169
			// Named as the connector in CreateIntent's Register attribute. It is used while
			// registering natives for managed subclasses that override CreateIntent.
			static Delegate GetCreateIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_Handler ()
			{
				if (cb_createIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_ == null)
					cb_createIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_);
				return cb_createIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_;
			}

			// Wraps every handle with DoNotTransfer because the JNI caller owns them. The `!`
			// marks context and input as expected non-null. The result goes back as a fresh local
			// reference, or zero for null.
			static IntPtr n_CreateIntent_Landroid_content_Context_Lio_lorvovo_sdk_ui_view_barcode_configuration_BarcodeScannerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_input)
			{
				var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.InternalResultContract> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				var input = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfiguration> (native_input, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Intent __ret = __this.CreateIntent (context, input);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Delegate for Java calls of instantiateResult, the route by which Java reaches a
			// managed subclass's InstantiateResult.
			static Delegate cb_instantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			// Named as the connector in the Register attribute of the abstract InstantiateResult.
			static Delegate GetInstantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_instantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_ == null)
					cb_instantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZZZLL_L) n_InstantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_);
				return cb_instantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_;
			}

			// The int and the three booleans arrive as primitives and pass straight through. The
			// result object and both strings arrive as handles the caller owns, so they are
			// wrapped or copied without being deleted.
			static IntPtr n_InstantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_result, bool isLicenseInvalid, bool sdkIsNotInitialized, bool isAutoCancelledByTimeout, IntPtr native_barcodeImagePath, IntPtr native_barcodePreviewFramePath)
			{
				var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.InternalResultContract> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				var result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult> (native_result, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string into a managed string. The caller's reference
				// stays valid because DoNotTransfer is used.
				string? barcodeImagePath = JNIEnv.GetString (native_barcodeImagePath, JniHandleOwnership.DoNotTransfer)!;
				string? barcodePreviewFramePath = JNIEnv.GetString (native_barcodePreviewFramePath, JniHandleOwnership.DoNotTransfer)!;
				// This is the managed factory a subclass supplies. Whatever object it returns is
				// handed back to Java as a new local reference.
				global::Java.Lang.Object __ret = __this.InstantiateResult (resultCode, result, isLicenseInvalid, sdkIsNotInitialized, isAutoCancelledByTimeout, barcodeImagePath, barcodePreviewFramePath);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Delegate for Java calls of parseResult(int, Intent), routed to a managed override of
			// ParseResult.
			static Delegate cb_parseResult_ILandroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetParseResult_ILandroid_content_Intent_Handler ()
			{
				if (cb_parseResult_ILandroid_content_Intent_ == null)
					cb_parseResult_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ParseResult_ILandroid_content_Intent_);
				return cb_parseResult_ILandroid_content_Intent_;
			}

			// The Intent handle may be zero, giving a null Intent. The return value is converted
			// with ToLocalJniHandle, so a null result reaches Java as null.
			static IntPtr n_ParseResult_ILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_intent)
			{
				var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.InternalResultContract> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object? __ret = __this.ParseResult (resultCode, intent);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Concrete type used when a Java contract object must be wrapped without a managed
		/// subclass. It supplies bodies for the abstract members by calling straight into Java.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResultContract", DoNotGenerateAcw=true)]
		internal class InternalResultContractInvoker : InternalResultContract {
			/// <summary>
			/// Only forwards the handle and ownership mode to the protected base constructor.
			/// </summary>
			public InternalResultContractInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
			}

			/// <summary>
			/// Separate table keyed to the invoker type, so dispatch checks compare against the
			/// invoker rather than the abstract class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResultContract", typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity.InternalResultContractInvoker));

			/// <summary>
			/// Without these overrides, the invoker would report the abstract base's table and type
			/// to the runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']/method[@name='instantiateResult' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='io.lorvovo.sdk.barcode.entity.BarcodeScanningResult'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("instantiateResult", "(ILio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;ZZZLjava/lang/String;Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult;", "GetInstantiateResult_ILio_lorvovo_sdk_barcode_entity_BarcodeScanningResult_ZZZLjava_lang_String_Ljava_lang_String_Handler")]
			protected override unsafe global::Java.Lang.Object InstantiateResult (int resultCode, global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult? result, bool isLicenseInvalid, bool sdkIsNotInitialized, bool isAutoCancelledByTimeout, string? barcodeImagePath, string? barcodePreviewFramePath)
			{
				// The two strings must exist as Java objects before the call, so they are created
				// first. Both are then deleted in finally, whether the call succeeds or throws.
				const string __id = "instantiateResult.(ILio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;ZZZLjava/lang/String;Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult;";
				// Each string becomes a new Java local reference that this method owns until the
				// finally block.
				IntPtr native_barcodeImagePath = JNIEnv.NewString (barcodeImagePath);
				IntPtr native_barcodePreviewFramePath = JNIEnv.NewString (barcodePreviewFramePath);
				try {
					// Seven slots, in the Java parameter order: int, result object, three
					// booleans, two strings.
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					__args [2] = new JniArgumentValue (isLicenseInvalid);
					__args [3] = new JniArgumentValue (sdkIsNotInitialized);
					__args [4] = new JniArgumentValue (isAutoCancelledByTimeout);
					__args [5] = new JniArgumentValue (native_barcodeImagePath);
					__args [6] = new JniArgumentValue (native_barcodePreviewFramePath);
					// InvokeAbstractObjectMethod always dispatches virtually, because the body can
					// only come from the Java object's own class.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the string references keeps repeated calls from exhausting the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_barcodeImagePath);
					JNIEnv.DeleteLocalRef (native_barcodePreviewFramePath);
					// Keeps the result wrapper alive until Java has finished with its handle.
					GC.KeepAlive (result);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']/method[@name='createIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("createIntent", "(Landroid/content/Context;Ljava/lang/Object;)Landroid/content/Intent;", "GetCreateIntent_Landroid_content_Context_Ljava_lang_Object_Handler")]
			public override unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context? context, global::Java.Lang.Object? input)
			{
				// Override of the base contract's createIntent(Context, Object), with the input
				// typed as a plain Java object. It is a separate Java method from the typed
				// overload above.
				const string __id = "createIntent.(Landroid/content/Context;Ljava/lang/Object;)Landroid/content/Intent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					// Abstract dispatch sends the call to whatever createIntent body the Java
					// object's class provides.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The `!` asserts that the Java method returns an Intent rather than null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (context);
					GC.KeepAlive (input);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResultContract']/method[@name='parseResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
			[global::Android.Runtime.Register ("parseResult", "(ILandroid/content/Intent;)Ljava/lang/Object;", "GetParseResult_ILandroid_content_Intent_Handler")]
			public override unsafe global::Java.Lang.Object ParseResult (int resultCode, global::Android.Content.Intent? intent)
			{
				// Uses the signature returning java.lang.Object, unlike
				// InternalResultContract.ParseResult. The two id strings therefore resolve to
				// different Java methods, even though both name parseResult.
				const string __id = "parseResult.(ILandroid/content/Intent;)Ljava/lang/Object;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (resultCode);
					__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					// Abstract dispatch reaches the Java object's own parseResult.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The `!` asserts a non-null Java result; the wrapper takes over the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (intent);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/InternalBarcodeScannerActivity$InternalResult", "", "IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity/IInternalResultInvoker")]
		public interface IInternalResult : global::IO.Lorvovo.Sdk.UI.View.Barcode.ILorvovoActivityResult, global::IO.Lorvovo.Sdk.UI.View.Barcode.BaseBarcodeScannerActivity.IAutoCancellableResult {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getBarcodeImagePath' and count(parameter)=0]"
			string? BarcodeImagePath {
				// The connector string gives the handler method, its declaring type and its
				// assembly. When a managed class implements IInternalResult, the runtime looks up
				// GetGetBarcodeImagePathHandler on the invoker type in that assembly.
				[global::Android.Runtime.Register ("getBarcodeImagePath", "()Ljava/lang/String;", "GetGetBarcodeImagePathHandler:IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity/IInternalResultInvoker, Lorvovo.Barcode.UI")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='InternalBarcodeScannerActivity.InternalResult']/method[@name='getBarcodePreviewFramePath' and count(parameter)=0]"
			string? BarcodePreviewFramePath {
				// Same connector form for getBarcodePreviewFramePath. Renaming the invoker type or
				// its handler breaks this string without any compile-time error.
				[global::Android.Runtime.Register ("getBarcodePreviewFramePath", "()Ljava/lang/String;", "GetGetBarcodePreviewFramePathHandler:IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeScannerActivity/IInternalResultInvoker, Lorvovo.Barcode.UI")]
				get;
			}
		}
	}
}
#pragma warning restore 1591

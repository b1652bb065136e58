/*
 * Binds a Java class to managed code in both directions. Calls made from C# pack their single
 * argument into a JNI argument array and invoke the Java method through the shared _members table,
 * looked up by a name-plus-signature key. Calls made from Java land in the static n_ callbacks.
 * The Register attributes pair each Java method with a connector that builds and caches a delegate
 * for that callback, so managed overrides of the virtual members are reached from Java. Each
 * string-returning pair works the same way: the plain method calls the matching Formatted method
 * and converts its ICharSequence result with ToString.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']"
	[global::Android.Runtime.Register ("com/velrara/android/DefaultIntegrationService", DoNotGenerateAcw=true)]
	public class DefaultIntegrationService : global::Com.Velrara.Android.AbstractIntegrationService {
		/// <summary>
		/// Single per-type table that ties the JNI class name to this managed type. Every instance
		/// and static call below resolves its Java method ID through it, so the name here must
		/// match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/DefaultIntegrationService", typeof (DefaultIntegrationService));

		/// <summary>
		/// Hides the base class's class_ref with `new`, so code that reads it through this type
		/// gets this Java class's handle and not the base class's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes helpers inherited from the base class resolve methods
		/// against this Java class rather than the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of this exact Java class, which the runtime can compare against an instance's own
		/// class when deciding how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of the class handle above; a managed subclass has a runtime type
		/// that differs from this value.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
		/// over the given reference or must leave it to the caller.
		/// </summary>
		protected DefaultIntegrationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/constructor[@name='DefaultIntegrationService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultIntegrationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// constructed the object and then created this managed peer, so a second Java instance
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			try {
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// peer class instead of a plain instance of this class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Adopts the new local reference, and must happen before FinishCreateInstance so
				// the constructor call has a handle to run on.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
#pragma warning disable val

		/// <summary>
		/// Cached callback delegate, null until the connector named in the Register attribute is
		/// first asked for it.
		/// </summary>
		static Delegate cb_getControlType_Landroid_view_View_;
#pragma warning restore val

		/// <summary>
		/// Connector named in the Register attribute on GetControlType. The runtime calls it when a
		/// Java subclass that overrides getControlType needs native methods registered;
		/// JNINativeWrapper wraps n_GetControlType so exceptions thrown in managed code are handled
		/// before control returns to Java.
		/// </summary>
		static Delegate GetGetControlType_Landroid_view_View_Handler ()
		{
			if (cb_getControlType_Landroid_view_View_ == null)
				cb_getControlType_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetControlType_Landroid_view_View_);
			return cb_getControlType_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point when Java calls getControlType on an object backed by a managed subclass.
		/// The arguments are the JNI environment, the Java `this` reference and the View argument.
		/// </summary>
		static IntPtr n_GetControlType_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the calling JNI frame and the
			// wrapper must not release them.
			global::Com.Velrara.Android.DefaultIntegrationService __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DefaultIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is null when Java passed null; it is still forwarded.
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual member, so a managed override runs, then hands Java a fresh local
			// reference to the result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetControlType (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getControlType' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getControlType", "(Landroid/view/View;)Lcom/velrara/util/ControlType;", "GetGetControlType_Landroid_view_View_Handler")]
		public unsafe override global::Com.Velrara.Util.ControlType GetControlType (global::Android.Views.View? p0)
		{
			// Method name plus JNI signature, used as the lookup key in _members; a wrong
			// signature means no Java method is found.
			const string __id = "getControlType.(Landroid/view/View;)Lcom/velrara/util/ControlType;";

			// One-slot argument buffer on the stack, so no heap allocation is made; it is valid
			// only while this method runs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null View is sent as IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// The call returns a local reference, and TransferLocalRef makes the returned
				// wrapper own and later release it.
				global::Com.Velrara.Util.ControlType __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.ControlType>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// Keeps p0 reachable until the Java call has returned, so the handle passed in
				// __args cannot be released by a finalizer partway through the call.
				GC.KeepAlive (p0);
			}
		}
#pragma warning disable val

		/// <summary>
		/// Cached delegate for getFormIdentifier callbacks; null until first requested.
		/// </summary>
		static Delegate cb_getFormIdentifier_Landroid_view_View_;
#pragma warning restore val

		/// <summary>
		/// Connector for GetFormIdentifierFormatted, built on first use and then reused, like the
		/// getControlType one.
		/// </summary>
		static Delegate GetGetFormIdentifier_Landroid_view_View_Handler ()
		{
			if (cb_getFormIdentifier_Landroid_view_View_ == null)
				cb_getFormIdentifier_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFormIdentifier_Landroid_view_View_);
			return cb_getFormIdentifier_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for getFormIdentifier. It dispatches to the Formatted override,
		/// which is the member that Register maps to the Java method.
		/// </summary>
		static IntPtr n_GetFormIdentifier_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.DefaultIntegrationService __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DefaultIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// CharSequence.ToLocalJniHandle turns the managed ICharSequence into a local reference
			// for Java; a null result becomes a zero handle.
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.GetFormIdentifierFormatted (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getFormIdentifier' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getFormIdentifier", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetFormIdentifier_Landroid_view_View_Handler")]
		public unsafe override global::Java.Lang.ICharSequence? GetFormIdentifierFormatted (global::Android.Views.View? p0)
		{
			// Key for the Java method returning CharSequence; the return type is part of the JNI
			// signature.
			const string __id = "getFormIdentifier.(Landroid/view/View;)Ljava/lang/CharSequence;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// The result may be null here, unlike the ControlType call, because the Java
				// method is declared to return a nullable CharSequence.
				global::Java.Lang.ICharSequence? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Convenience over GetFormIdentifierFormatted. The null-conditional operator turns a null
		/// Java result into a null string instead of throwing; any other value is converted with
		/// ToString.
		/// </summary>
		public string? GetFormIdentifier (global::Android.Views.View? p0)
		{
			return (string?)(GetFormIdentifierFormatted (p0)?.ToString ());
		}
#pragma warning disable val

		/// <summary>
		/// Cached delegate for getFormName callbacks.
		/// </summary>
		static Delegate cb_getFormName_Landroid_view_View_;
#pragma warning restore val

		static Delegate GetGetFormName_Landroid_view_View_Handler ()
		{
			if (cb_getFormName_Landroid_view_View_ == null)
				cb_getFormName_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFormName_Landroid_view_View_);
			return cb_getFormName_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for getFormName; it follows the same steps as the getFormIdentifier
		/// callback.
		/// </summary>
		static IntPtr n_GetFormName_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.DefaultIntegrationService __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DefaultIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.GetFormNameFormatted (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getFormName' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getFormName", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetFormName_Landroid_view_View_Handler")]
		public unsafe override global::Java.Lang.ICharSequence? GetFormNameFormatted (global::Android.Views.View? p0)
		{
			// Lookup key for getFormName taking a View and returning CharSequence.
			const string __id = "getFormName.(Landroid/view/View;)Ljava/lang/CharSequence;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				global::Java.Lang.ICharSequence? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String form of GetFormNameFormatted; null stays null.
		/// </summary>
		public string? GetFormName (global::Android.Views.View? p0)
		{
			return (string?)(GetFormNameFormatted (p0)?.ToString ());
		}
#pragma warning disable val

		/// <summary>
		/// Cached delegate for getIdentifier callbacks.
		/// </summary>
		static Delegate cb_getIdentifier_Landroid_view_View_;
#pragma warning restore val

		static Delegate GetGetIdentifier_Landroid_view_View_Handler ()
		{
			if (cb_getIdentifier_Landroid_view_View_ == null)
				cb_getIdentifier_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIdentifier_Landroid_view_View_);
			return cb_getIdentifier_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for getIdentifier, routed to the Formatted override.
		/// </summary>
		static IntPtr n_GetIdentifier_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.DefaultIntegrationService __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DefaultIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.GetIdentifierFormatted (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getIdentifier' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getIdentifier", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetIdentifier_Landroid_view_View_Handler")]
		public unsafe override global::Java.Lang.ICharSequence? GetIdentifierFormatted (global::Android.Views.View? p0)
		{
			// Lookup key for getIdentifier; its name is unrelated to the identifier methods above.
			const string __id = "getIdentifier.(Landroid/view/View;)Ljava/lang/CharSequence;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				global::Java.Lang.ICharSequence? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String form of GetIdentifierFormatted; null stays null.
		/// </summary>
		public string? GetIdentifier (global::Android.Views.View? p0)
		{
			return (string?)(GetIdentifierFormatted (p0)?.ToString ());
		}
#pragma warning disable val

		/// <summary>
		/// Cached delegate for getName callbacks.
		/// </summary>
		static Delegate cb_getName_Landroid_view_View_;
#pragma warning restore val

		static Delegate GetGetName_Landroid_view_View_Handler ()
		{
			if (cb_getName_Landroid_view_View_ == null)
				cb_getName_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetName_Landroid_view_View_);
			return cb_getName_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for getName.
		/// </summary>
		static IntPtr n_GetName_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.DefaultIntegrationService __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DefaultIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.GetNameFormatted (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getName' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getName", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetName_Landroid_view_View_Handler")]
		public unsafe override global::Java.Lang.ICharSequence? GetNameFormatted (global::Android.Views.View? p0)
		{
			// Lookup key for getName taking a View.
			const string __id = "getName.(Landroid/view/View;)Ljava/lang/CharSequence;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				global::Java.Lang.ICharSequence? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String form of GetNameFormatted; null stays null.
		/// </summary>
		public string? GetName (global::Android.Views.View? p0)
		{
			return (string?)(GetNameFormatted (p0)?.ToString ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getParentIdHierarchy' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getParentIdHierarchy", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string GetParentIdHierarchy (global::Android.Views.View? p0)
		{
			// Static Java method with an empty connector, so managed code cannot override it and
			// Java calls never come back into managed code.
			const string __id = "getParentIdHierarchy.(Landroid/view/View;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// Static call: there is no instance to pass, and the method is looked up on this
				// class through _members.StaticMethods.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the Java string into a .NET string and, through TransferLocalRef,
				// releases the local reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getParentIdHierarchy' and count(parameter)=1 and parameter[1][@type='android.view.ViewParent']]"
		[global::Android.Runtime.Register ("getParentIdHierarchy", "(Landroid/view/ViewParent;)Ljava/lang/String;", "")]
		public static unsafe string GetParentIdHierarchy (global::Android.Views.IViewParent? p0)
		{
			// This signature selects the ViewParent overload; the View overload above shares the
			// Java name and differs only in its parameter type.
			const string __id = "getParentIdHierarchy.(Landroid/view/ViewParent;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The explicit cast requires p0 to be a Java.Lang.Object; an IViewParent
			// implementation that is not one throws InvalidCastException here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// Same static dispatch as the View overload; only the key differs.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getParentNameHierarchy' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getParentNameHierarchy", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string GetParentNameHierarchy (global::Android.Views.View? p0)
		{
			// Lookup key for getParentNameHierarchy taking a View.
			const string __id = "getParentNameHierarchy.(Landroid/view/View;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// The result is a local reference to a Java String, turned into .NET text on the
				// next line.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getParentNameHierarchy' and count(parameter)=1 and parameter[1][@type='android.view.ViewParent']]"
		[global::Android.Runtime.Register ("getParentNameHierarchy", "(Landroid/view/ViewParent;)Ljava/lang/String;", "")]
		public static unsafe string GetParentNameHierarchy (global::Android.Views.IViewParent? p0)
		{
			// Signature that selects the ViewParent overload of getParentNameHierarchy.
			const string __id = "getParentNameHierarchy.(Landroid/view/ViewParent;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same Java.Lang.Object cast requirement applies to p0 here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}
#pragma warning disable val

		/// <summary>
		/// Cached delegate for getTitleForActivity callbacks, which take an Activity rather than a
		/// View.
		/// </summary>
		static Delegate cb_getTitleForActivity_Landroid_app_Activity_;
#pragma warning restore val

		static Delegate GetGetTitleForActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_getTitleForActivity_Landroid_app_Activity_ == null)
				cb_getTitleForActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTitleForActivity_Landroid_app_Activity_);
			return cb_getTitleForActivity_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-to-managed path for getTitleForActivity; p0 is wrapped as an Activity.
		/// </summary>
		static IntPtr n_GetTitleForActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.DefaultIntegrationService __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DefaultIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.GetTitleForActivityFormatted (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getTitleForActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("getTitleForActivity", "(Landroid/app/Activity;)Ljava/lang/CharSequence;", "GetGetTitleForActivity_Landroid_app_Activity_Handler")]
		public unsafe override global::Java.Lang.ICharSequence? GetTitleForActivityFormatted (global::Android.App.Activity? p0)
		{
			// Lookup key for getTitleForActivity, whose parameter type in the signature is
			// android.app.Activity.
			const string __id = "getTitleForActivity.(Landroid/app/Activity;)Ljava/lang/CharSequence;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				global::Java.Lang.ICharSequence? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String form of GetTitleForActivityFormatted; null stays null.
		/// </summary>
		public string? GetTitleForActivity (global::Android.App.Activity? p0)
		{
			return (string?)(GetTitleForActivityFormatted (p0)?.ToString ());
		}
#pragma warning disable val

		/// <summary>
		/// Cached delegate for getValue callbacks.
		/// </summary>
		static Delegate cb_getValue_Landroid_view_View_;
#pragma warning restore val

		static Delegate GetGetValue_Landroid_view_View_Handler ()
		{
			if (cb_getValue_Landroid_view_View_ == null)
				cb_getValue_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Landroid_view_View_);
			return cb_getValue_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for getValue, routed to the GetValueFormatted override.
		/// </summary>
		static IntPtr n_GetValue_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.DefaultIntegrationService __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DefaultIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.GetValueFormatted (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DefaultIntegrationService']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("getValue", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetValue_Landroid_view_View_Handler")]
		public unsafe override global::Java.Lang.ICharSequence? GetValueFormatted (global::Android.Views.View? p0)
		{
			// Lookup key for getValue taking a View and returning CharSequence.
			const string __id = "getValue.(Landroid/view/View;)Ljava/lang/CharSequence;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				global::Java.Lang.ICharSequence? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String form of GetValueFormatted; a null Java result gives null, and any other value is
		/// converted with ToString.
		/// </summary>
		public string? GetValue (global::Android.Views.View? p0)
		{
			return (string?)(GetValueFormatted (p0)?.ToString ());
		}
	}
}

/*
 * Exposes the Java class org/xnap/commons/i18n/I18n to managed code by forwarding each
 * constructor, property and method across JNI through the shared _members table, which finds Java
 * members by the literal name-and-signature strings passed to it. Managed calls turn strings and
 * arrays into JNI local references and pass wrapped objects by their Handle, with null becoming
 * IntPtr.Zero. They free the references they created in finally blocks, while returned references
 * are handed to GetObject or GetString to own. The static cb_ fields, handler getters and n_
 * methods work in the opposite direction: for the virtual members they let a Java call reach a
 * managed override. tr, trc, trn, trnc and marktr are bound with no such callback.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Xnap.Commons.I18n
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']"
	[global::Android.Runtime.Register ("org/xnap/commons/i18n/I18n", DoNotGenerateAcw=true)]
	public class I18n : global::Java.Lang.Object {
		/// <summary>
		/// Binding for the Java class, keyed by its JNI name and by this managed type. Every
		/// constructor, property and method below resolves its Java member through it using the
		/// literal name-and-signature string, so each string must match the Java declaration
		/// exactly or the lookup fails when that member is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/xnap/commons/i18n/I18n", typeof (I18n));

		/// <summary>
		/// Raw JNI class handle for the Java type, read from _members on every access rather than
		/// stored in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the one static binding lets the Java.Lang.Object base class resolve members
		/// for this type and any managed subclass through the same table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType this tells the base class which Java class and managed type
		/// this binding describes, so it can tell a plain I18n wrapper apart from a managed
		/// subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is typeof(I18n) as passed to its
		/// constructor.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes over javaReference, and no Java constructor runs on this path.
		/// </summary>
		protected I18n (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate through which Java's getLocale reaches the managed Locale getter. It
		/// stays null until GetGetLocaleHandler is first asked for it.
		/// </summary>
		static Delegate cb_getLocale;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the Locale getter, so the
		/// runtime asks for it when wiring a managed subclass to Java. The delegate is built from
		/// n_GetLocale once, and the static field keeps it reachable for later requests.
		/// </summary>
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		/// <summary>
		/// Entry point for a Java call to getLocale on an object backed by a managed wrapper. It
		/// finds that wrapper and reads Locale through a virtual call, so a managed override is the
		/// code that runs.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller and must not be zaldenia
			// here. The lookup returns the managed object already bound to that Java instance.
			global::Org.Xnap.Commons.I18n.I18n __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the Locale that was read,
			// since a native method must return a reference it does not also keep.
			return JNIEnv.ToLocalJniHandle ( __this.Locale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getResources, filled on first request by GetGetResourcesHandler.
		/// </summary>
		static Delegate cb_getResources;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, build-once pattern as GetGetLocaleHandler, applied to n_GetResources.
		/// </summary>
		static Delegate GetGetResourcesHandler ()
		{
			if (cb_getResources == null)
				cb_getResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResources);
			return cb_getResources;
		}

		/// <summary>
		/// Mirror of n_GetLocale for getResources. It reads the virtual Resources getter on the
		/// bound wrapper and returns a new local reference to Java.
		/// </summary>
		static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
		{
			// The this-reference is borrowed from the JNI caller, hence DoNotTransfer.
			global::Org.Xnap.Commons.I18n.I18n __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Resources);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setResources(ResourceBundle), built on first request.
		/// </summary>
		static Delegate cb_setResources_Ljava_util_ResourceBundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Resources setter, which ties the Java setter to
		/// the managed one.
		/// </summary>
		static Delegate GetSetResources_Ljava_util_ResourceBundle_Handler ()
		{
			if (cb_setResources_Ljava_util_ResourceBundle_ == null)
				cb_setResources_Ljava_util_ResourceBundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResources_Ljava_util_ResourceBundle_);
			return cb_setResources_Ljava_util_ResourceBundle_;
		}

		/// <summary>
		/// Java-to-managed path for setResources(ResourceBundle). Both incoming references belong
		/// to the JNI caller, so neither lookup takes ownership.
		/// </summary>
		static void n_SetResources_Ljava_util_ResourceBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			global::Org.Xnap.Commons.I18n.I18n __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.ResourceBundle bundle = global::Java.Lang.Object.GetObject<global::Java.Util.ResourceBundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual Resources setter means a managed override sees the new
			// bundle.
			__this.Resources = bundle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the three-argument setResources, built on first request.
		/// </summary>
		static Delegate cb_setResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetResources(string, Locale, ClassLoader).
		/// </summary>
		static Delegate GetSetResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_Handler ()
		{
			if (cb_setResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_ == null)
				cb_setResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_);
			return cb_setResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_;
		}

		/// <summary>
		/// Turns the three borrowed Java arguments into a .NET string and two wrappers without
		/// taking their references, then calls the virtual SetResources in the same baseName,
		/// locale, loader order as the JNI signature.
		/// </summary>
		static void n_SetResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseName, IntPtr native_locale, IntPtr native_loader)
		{
			global::Org.Xnap.Commons.I18n.I18n __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string baseName = JNIEnv.GetString (native_baseName, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ClassLoader loader = global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (native_loader, JniHandleOwnership.DoNotTransfer);
			__this.SetResources (baseName, locale, loader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setSourceCodeLocale, built on first request.
		/// </summary>
		static Delegate cb_setSourceCodeLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetSourceCodeLocale, which lets a managed override
		/// receive Java calls.
		/// </summary>
		static Delegate GetSetSourceCodeLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setSourceCodeLocale_Ljava_util_Locale_ == null)
				cb_setSourceCodeLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSourceCodeLocale_Ljava_util_Locale_);
			return cb_setSourceCodeLocale_Ljava_util_Locale_;
		}

		/// <summary>
		/// Converts the borrowed locale reference to a wrapper and forwards it to the virtual
		/// SetSourceCodeLocale.
		/// </summary>
		static void n_SetSourceCodeLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			global::Org.Xnap.Commons.I18n.I18n __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			__this.SetSourceCodeLocale (locale);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/constructor[@name='I18n' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='java.lang.ClassLoader']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/ClassLoader;)V", "")]
		public unsafe I18n (string baseName, global::Java.Util.Locale locale, global::Java.Lang.ClassLoader loader)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when this wrapper was bound to a Java object before the
			// body ran, for instance when Java itself is constructing the managed peer. Returning
			// here stops a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// baseName becomes a JNI local reference owned by this constructor, and the finally
			// block deletes it whether or not construction throws.
			IntPtr native_baseName = JNIEnv.NewString (baseName);
			try {
				// Arguments are laid out on the stack in the order of the Java constructor
				// signature. A null locale or loader is sent as a zero handle, which Java receives
				// as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_baseName);
				__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				__args [2] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				// Passing this.GetType() lets a managed subclass get an instance of its own Java
				// type rather than plain I18n. This step only allocates the Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/ClassLoader;)V", this.GetType (), __args);
				// The wrapper takes ownership of the new reference before the Java constructor
				// body runs, so any callback made during construction can find this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance allocated above, using the same
				// argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/ClassLoader;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseName);
				// Keeps the locale and loader wrappers alive until JNI is done with their handles.
				// Without this they could be collected once their last managed use had passed.
				GC.KeepAlive (locale);
				GC.KeepAlive (loader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/constructor[@name='I18n' and count(parameter)=1 and parameter[1][@type='java.util.ResourceBundle']]"
		[Register (".ctor", "(Ljava/util/ResourceBundle;)V", "")]
		public unsafe I18n (global::Java.Util.ResourceBundle bundle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructor when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// This overload creates no local references of its own, so it needs no try/finally. A
			// null bundle is sent as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
			// Allocates the Java instance for the runtime type; the constructor body runs in
			// FinishCreateInstance after the handle is set.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ResourceBundle;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ResourceBundle;)V", this, __args);
			// Keeps bundle's wrapper alive through both construction steps.
			GC.KeepAlive (bundle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='getLocale' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Locale Locale {
			// The handler name here links Java's getLocale back to this getter for managed
			// subclasses.
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler")]
			get {
				const string __id = "getLocale.()Ljava/util/Locale;";
				// A virtual invoke, so a Java-side override of getLocale on the actual instance is
				// honored. The result is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives that reference to GetObject, which returns a wrapper for
				// it and takes over the reference, so no DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='getResources' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.ResourceBundle Resources {
			// The handler name links Java's getResources to this getter.
			[Register ("getResources", "()Ljava/util/ResourceBundle;", "GetGetResourcesHandler")]
			get {
				const string __id = "getResources.()Ljava/util/ResourceBundle;";
				// Virtual invoke of getResources, returning a local reference to the bundle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned reference passes to GetObject, as in the Locale
				// getter.
				return global::Java.Lang.Object.GetObject<global::Java.Util.ResourceBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The handler name links Java's setResources(ResourceBundle) to this setter.
			[Register ("setResources", "(Ljava/util/ResourceBundle;)V", "GetSetResources_Ljava_util_ResourceBundle_Handler")]
			set {
				const string __id = "setResources.(Ljava/util/ResourceBundle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the value wrapper alive until the invoke has returned.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='marktr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("marktr", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Marktr (string text)
		{
			// Static, so the call goes through StaticMethods and needs no I18n instance. text
			// becomes a local reference that the finally block frees.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// marktr takes one String and returns a String, matching the single argument slot.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("marktr.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString converts the returned Java string and takes over its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Cached delegate for setLocale, built on first request.
		/// </summary>
		static Delegate cb_setLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetLocale; note this delegate type returns bool,
		/// matching the Java boolean result.
		/// </summary>
		static Delegate GetSetLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setLocale_Ljava_util_Locale_ == null)
				cb_setLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetLocale_Ljava_util_Locale_);
			return cb_setLocale_Ljava_util_Locale_;
		}

		/// <summary>
		/// Java calls into the managed SetLocale through here and gets its bool result back
		/// directly as the JNI boolean return value.
		/// </summary>
		static bool n_SetLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			global::Org.Xnap.Commons.I18n.I18n __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetLocale (locale);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='setLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("setLocale", "(Ljava/util/Locale;)Z", "GetSetLocale_Ljava_util_Locale_Handler")]
		public virtual unsafe bool SetLocale (global::Java.Util.Locale locale)
		{
			// setLocale takes a Locale and returns a Java boolean, hence the Boolean variant of
			// the virtual invoke below.
			const string __id = "setLocale.(Ljava/util/Locale;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			// A virtual invoke, so an override of setLocale on the Java instance runs.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			var __result = __rm;
			// The locale wrapper is kept alive until after the call, then the Java boolean is
			// returned unchanged.
			GC.KeepAlive (locale);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='setResources' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='java.lang.ClassLoader']]"
		[Register ("setResources", "(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/ClassLoader;)V", "GetSetResources_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_ClassLoader_Handler")]
		public virtual unsafe void SetResources (string baseName, global::Java.Util.Locale locale, global::Java.Lang.ClassLoader loader)
		{
			// Same three-argument shape as the first constructor, but invoked on this existing
			// instance instead of creating one.
			const string __id = "setResources.(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/ClassLoader;)V";
			// baseName is the only local reference created here, and the finally block frees it
			// even if the Java call throws.
			IntPtr native_baseName = JNIEnv.NewString (baseName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_baseName);
				__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				// A null locale or loader becomes a zero handle in its slot.
				__args [2] = new JniArgumentValue ((loader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loader).Handle);
				// A virtual void invoke, so a Java-side override of setResources is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseName);
				// Both wrappers stay reachable until JNI has finished reading their handles.
				GC.KeepAlive (locale);
				GC.KeepAlive (loader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='setSourceCodeLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("setSourceCodeLocale", "(Ljava/util/Locale;)V", "GetSetSourceCodeLocale_Ljava_util_Locale_Handler")]
		public virtual unsafe void SetSourceCodeLocale (global::Java.Util.Locale locale)
		{
			// Takes one Locale and returns nothing, so it uses the virtual void invoke with a
			// single slot.
			const string __id = "setSourceCodeLocale.(Ljava/util/Locale;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the locale wrapper alive until after the call.
			GC.KeepAlive (locale);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("tr", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Tr (string text)
		{
			// Unlike the virtual members, every tr, trc, trn and trnc overload here uses a
			// non-virtual invoke and has no handler, so Java's own I18n implementation runs and
			// there is no managed override path.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// Non-virtual invoke with the single text argument.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString converts the Java result and takes over its local reference; only
				// text's reference remains for the finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("tr", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Tr (string text, global::Java.Lang.Object o1)
		{
			// o1 is sent as a raw handle, so its wrapper is kept alive explicitly. text is the
			// only reference this method creates, hence the only one deleted in finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// A null o1 fills slot 1 with a zero handle.
				__args [1] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// KeepAlive comes after the call, so o1 stays reachable for the whole invoke.
				GC.KeepAlive (o1);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("tr", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Tr (string text, global::Java.Lang.Object o1, global::Java.Lang.Object o2)
		{
			// Same pattern with two object arguments in slots 1 and 2 after text in slot 0.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [2] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				// The JNI signature has exactly three parameters, so the stack array is sized 3.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Both object wrappers stay reachable until the invoke has returned.
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object']]"
		[Register ("tr", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Tr (string text, global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3)
		{
			// Three object arguments fill slots 1 to 3, and each is kept alive after the call.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [2] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				__args [3] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
				// The signature string lists one String and three Objects, matching the four
				// slots.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
				GC.KeepAlive (o3);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object']]"
		[Register ("tr", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Tr (string text, global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3, global::Java.Lang.Object o4)
		{
			// Four object arguments fill slots 1 to 4; only text needs explicit freeing.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [2] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				__args [3] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
				__args [4] = new JniArgumentValue ((o4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o4).Handle);
				// Five parameters in the signature match the five stack slots.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
				GC.KeepAlive (o3);
				GC.KeepAlive (o4);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("tr", "(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Tr (string text, global::Java.Lang.Object[] objects)
		{
			// The managed array is copied into a new Java Object[] before the call, and
			// native_objects is the local reference to that copy.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_objects = JNIEnv.NewArray (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_objects);
				// The Java array is passed as a single argument in slot 1.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the managed array reachable until the call is done.
				GC.KeepAlive (objects);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				// Only for a non-null array, the Java array's elements are copied back into
				// objects before its reference is deleted, so an element replaced on the Java side
				// shows up to the caller. For a two-element array where Java replaced index 1,
				// objects[1] afterwards wraps the new Java object. This runs in finally, so it
				// happens even when the call throws.
				if (objects != null) {
					JNIEnv.CopyArray (native_objects, objects);
					JNIEnv.DeleteLocalRef (native_objects);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("trc", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Trc (string context, string text)
		{
			// Two strings, so two local references, both freed in finally. context fills the first
			// String slot and text the second.
			IntPtr native_context = JNIEnv.NewString (context);
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_context);
				__args [1] = new JniArgumentValue (native_text);
				// The argument order context, text follows the trc signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trc.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString takes over the returned reference; the two argument references are
				// freed below.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_context);
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("trn", "(Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public unsafe string Trn (string text, string pluralText, long n)
		{
			// n is a 64-bit long passed by value in the J slot. It creates no reference, so only
			// the two strings are freed.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_pluralText);
				// n is placed unchanged in slot 2; with n = 3, Java receives 3.
				__args [2] = new JniArgumentValue (n);
				// Non-virtual invoke of trn with text, pluralText and n.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Object']]"
		[Register ("trn", "(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trn (string text, string pluralText, long n, global::Java.Lang.Object o1)
		{
			// Adds one object after n: slots hold text, pluralText, n, then o1.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_pluralText);
				__args [2] = new JniArgumentValue (n);
				// A null o1 fills slot 3 with a zero handle.
				__args [3] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps o1 reachable until the invoke has returned.
				GC.KeepAlive (o1);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object']]"
		[Register ("trn", "(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trn (string text, string pluralText, long n, global::Java.Lang.Object o1, global::Java.Lang.Object o2)
		{
			// Two objects follow n in slots 3 and 4; the strings are the only references to free.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_pluralText);
				__args [2] = new JniArgumentValue (n);
				__args [3] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [4] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				// The signature string lists two Strings, a long and two Objects, matching the
				// five slots.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object']]"
		[Register ("trn", "(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trn (string text, string pluralText, long n, global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3)
		{
			// Three objects follow n in slots 3 to 5, each kept alive after the call.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_pluralText);
				__args [2] = new JniArgumentValue (n);
				__args [3] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [4] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				__args [5] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				// The result reference passes to GetString as in the other overloads.
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
				GC.KeepAlive (o3);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='java.lang.Object']]"
		[Register ("trn", "(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trn (string text, string pluralText, long n, global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3, global::Java.Lang.Object o4)
		{
			// Four objects follow n in slots 3 to 6, filling the seven-slot array.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_pluralText);
				__args [2] = new JniArgumentValue (n);
				__args [3] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [4] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				__args [5] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
				__args [6] = new JniArgumentValue ((o4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o4).Handle);
				// Non-virtual invoke with all seven arguments in signature order.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
				GC.KeepAlive (o3);
				GC.KeepAlive (o4);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Object[]']]"
		[Register ("trn", "(Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trn (string text, string pluralText, long n, global::Java.Lang.Object[] objects)
		{
			// Three local references are created here: two strings plus the Java copy of objects.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			IntPtr native_objects = JNIEnv.NewArray (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_pluralText);
				__args [2] = new JniArgumentValue (n);
				// The Java array takes slot 3, after n.
				__args [3] = new JniArgumentValue (native_objects);
				// Non-virtual invoke of the trn overload that takes an Object[].
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the managed array reachable until after the call.
				GC.KeepAlive (objects);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_pluralText);
				// As in the array tr overload, a non-null array gets Java's element values copied
				// back before its Java copy is freed, even if the call threw.
				if (objects != null) {
					JNIEnv.CopyArray (native_objects, objects);
					JNIEnv.DeleteLocalRef (native_objects);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trnc' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public unsafe string Trnc (string context, string singularText, string pluralText, long n)
		{
			// Three strings in context, singular, plural order, then n as a long. Each string
			// reference is freed in finally.
			IntPtr native_context = JNIEnv.NewString (context);
			IntPtr native_singularText = JNIEnv.NewString (singularText);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_context);
				__args [1] = new JniArgumentValue (native_singularText);
				__args [2] = new JniArgumentValue (native_pluralText);
				// n occupies slot 3, after all three strings.
				__args [3] = new JniArgumentValue (n);
				// Non-virtual invoke of trnc with three Strings and a long.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_context);
				JNIEnv.DeleteLocalRef (native_singularText);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trnc' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Object']]"
		[Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trnc (string comment, string singularText, string pluralText, long n, global::Java.Lang.Object obj)
		{
			// The first parameter is named comment here but fills the same first String slot that
			// context fills in the four-argument overload.
			IntPtr native_comment = JNIEnv.NewString (comment);
			IntPtr native_singularText = JNIEnv.NewString (singularText);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_comment);
				__args [1] = new JniArgumentValue (native_singularText);
				__args [2] = new JniArgumentValue (native_pluralText);
				__args [3] = new JniArgumentValue (n);
				// A null obj is sent as a zero handle in slot 4.
				__args [4] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps obj reachable until the invoke has returned.
				GC.KeepAlive (obj);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_comment);
				JNIEnv.DeleteLocalRef (native_singularText);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trnc' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object']]"
		[Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trnc (string comment, string singularText, string pluralText, long n, global::Java.Lang.Object obj1, global::Java.Lang.Object obj2)
		{
			// Two objects follow n in slots 4 and 5; only the three strings need freeing.
			IntPtr native_comment = JNIEnv.NewString (comment);
			IntPtr native_singularText = JNIEnv.NewString (singularText);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_comment);
				__args [1] = new JniArgumentValue (native_singularText);
				__args [2] = new JniArgumentValue (native_pluralText);
				__args [3] = new JniArgumentValue (n);
				__args [4] = new JniArgumentValue ((obj1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj1).Handle);
				__args [5] = new JniArgumentValue ((obj2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj2).Handle);
				// The signature string lists three Strings, a long and two Objects, matching the
				// six slots.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (obj1);
				GC.KeepAlive (obj2);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_comment);
				JNIEnv.DeleteLocalRef (native_singularText);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trnc' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='java.lang.Object']]"
		[Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trnc (string comment, string singularText, string pluralText, long n, global::Java.Lang.Object obj1, global::Java.Lang.Object obj2, global::Java.Lang.Object obj3)
		{
			// Three objects follow n in slots 4 to 6, each kept alive after the call.
			IntPtr native_comment = JNIEnv.NewString (comment);
			IntPtr native_singularText = JNIEnv.NewString (singularText);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_comment);
				__args [1] = new JniArgumentValue (native_singularText);
				__args [2] = new JniArgumentValue (native_pluralText);
				__args [3] = new JniArgumentValue (n);
				__args [4] = new JniArgumentValue ((obj1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj1).Handle);
				__args [5] = new JniArgumentValue ((obj2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj2).Handle);
				__args [6] = new JniArgumentValue ((obj3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj3).Handle);
				// Non-virtual invoke with all seven arguments in signature order.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (obj1);
				GC.KeepAlive (obj2);
				GC.KeepAlive (obj3);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_comment);
				JNIEnv.DeleteLocalRef (native_singularText);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trnc' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='java.lang.Object'] and parameter[8][@type='java.lang.Object']]"
		[Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trnc (string comment, string singularText, string pluralText, long n, global::Java.Lang.Object obj1, global::Java.Lang.Object obj2, global::Java.Lang.Object obj3, global::Java.Lang.Object obj4)
		{
			// Four objects follow n in slots 4 to 7, filling the eight-slot array.
			IntPtr native_comment = JNIEnv.NewString (comment);
			IntPtr native_singularText = JNIEnv.NewString (singularText);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_comment);
				__args [1] = new JniArgumentValue (native_singularText);
				__args [2] = new JniArgumentValue (native_pluralText);
				__args [3] = new JniArgumentValue (n);
				__args [4] = new JniArgumentValue ((obj1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj1).Handle);
				__args [5] = new JniArgumentValue ((obj2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj2).Handle);
				__args [6] = new JniArgumentValue ((obj3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj3).Handle);
				__args [7] = new JniArgumentValue ((obj4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj4).Handle);
				// The signature string ends with four Objects, matching slots 4 to 7.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (obj1);
				GC.KeepAlive (obj2);
				GC.KeepAlive (obj3);
				GC.KeepAlive (obj4);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_comment);
				JNIEnv.DeleteLocalRef (native_singularText);
				JNIEnv.DeleteLocalRef (native_pluralText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18n']/method[@name='trnc' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Object[]']]"
		[Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trnc (string context, string singularText, string pluralText, long n, global::Java.Lang.Object[] objects)
		{
			// Four local references are created: three strings and the Java copy of objects. All
			// are released in finally.
			IntPtr native_context = JNIEnv.NewString (context);
			IntPtr native_singularText = JNIEnv.NewString (singularText);
			IntPtr native_pluralText = JNIEnv.NewString (pluralText);
			IntPtr native_objects = JNIEnv.NewArray (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_context);
				__args [1] = new JniArgumentValue (native_singularText);
				__args [2] = new JniArgumentValue (native_pluralText);
				__args [3] = new JniArgumentValue (n);
				// The Java array takes the last slot, after n.
				__args [4] = new JniArgumentValue (native_objects);
				// Non-virtual invoke of the trnc overload that takes an Object[].
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the managed array reachable until after the call.
				GC.KeepAlive (objects);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_context);
				JNIEnv.DeleteLocalRef (native_singularText);
				JNIEnv.DeleteLocalRef (native_pluralText);
				// For a non-null array, Java's element values are copied back into objects before
				// the Java copy's reference is deleted, so replacements made during the call reach
				// the caller.
				if (objects != null) {
					JNIEnv.CopyArray (native_objects, objects);
					JNIEnv.DeleteLocalRef (native_objects);
				}
			}
		}
	}
}

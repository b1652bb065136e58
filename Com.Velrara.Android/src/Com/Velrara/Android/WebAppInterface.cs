/*
 * Wraps a Java class so managed code can call its constructor, static and instance methods over
 * JNI, and lets Java calls to its overridable methods reach managed overrides. For outbound calls,
 * each managed string argument becomes a Java local reference, the arguments are packed into a
 * stack-allocated array, and the call goes through the shared `_members` table by JNI name and
 * signature. Results are converted back to managed values, and the local references are released
 * afterwards. For inbound calls, each `cb_` field caches a delegate built on first request by the
 * handler its Register attribute names. Its `n_` method resolves the managed peer, converts the
 * arguments, calls the virtual member and returns a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {
	/// <summary>
	/// With DoNotGenerateAcw set, the runtime maps this type onto the existing Java class instead
	/// of creating a Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/velrara/android/WebAppInterface", DoNotGenerateAcw=true)]
	public class WebAppInterface : global::Java.Lang.Object {
		/// <summary>
		/// `new` hides the base member; the value is the class handle held by `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides tie the runtime's type lookup and call dispatch to this class's entry in
		/// `_members`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; `transfer` says whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected WebAppInterface (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on the first call to its handler method and reused on every later call.
		/// </summary>
		static Delegate cb_getSessionInformation;
#pragma warning disable 0169
		static Delegate GetGetSessionInformationHandler ()
		{
			if (cb_getSessionInformation == null)
				cb_getSessionInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionInformation);
			return cb_getSessionInformation;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the `this` reference belongs to the
		/// Java caller and must not be released here.
		/// </summary>
		static IntPtr n_GetSessionInformation (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object, so an override of SessionInformation in
			// a managed subclass runs.
			global::Com.Velrara.Android.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.WebAppInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionInformation);
		}
#pragma warning restore 0169

		/// <summary>
		/// The base call passes a zero handle, so no Java object exists yet unless the runtime has
		/// already bound one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/webkit/WebView;)V", "")]
		public unsafe WebAppInterface (global::Android.Webkit.WebView p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it first, so a second object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null WebView is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// `GetType()` rather than this class is passed, so a managed subclass gets a Java
			// object of its own registered type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/webkit/WebView;)V", GetType (), __args);
			// The handle is bound before the Java constructor runs in the next step, so this
			// wrapper already owns the new object when the constructor executes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/webkit/WebView;)V", this, __args);
			// Keeps the WebView wrapper reachable until the Java constructor has used its handle.
			GC.KeepAlive (p0);
		}

		static Delegate cb_getConsent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConsent_Ljava_lang_String_Handler ()
		{
			if (cb_getConsent_Ljava_lang_String_ == null)
				cb_getConsent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConsent_Ljava_lang_String_);
			return cb_getConsent_Ljava_lang_String_;
		}

		static IntPtr n_GetConsent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.WebAppInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The string is copied into a managed string; the caller keeps ownership of the
			// incoming reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.NewString (__this.GetConsent (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getCookies_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCookies_Ljava_lang_String_Handler ()
		{
			if (cb_getCookies_Ljava_lang_String_ == null)
				cb_getCookies_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCookies_Ljava_lang_String_);
			return cb_getCookies_Ljava_lang_String_;
		}

		static IntPtr n_GetCookies_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.WebAppInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCookies (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The `ZZ` suffix stands for the two Java booleans that follow the string in the
		/// signature.
		/// </summary>
		static Delegate cb_getJsResponse_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetGetJsResponse_Ljava_lang_String_ZZHandler ()
		{
			if (cb_getJsResponse_Ljava_lang_String_ZZ == null)
				cb_getJsResponse_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_GetJsResponse_Ljava_lang_String_ZZ);
			return cb_getJsResponse_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// The booleans arrive already converted and are passed straight to GetJsResponse without
		/// further conversion.
		/// </summary>
		static IntPtr n_GetJsResponse_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Com.Velrara.Android.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.WebAppInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetJsResponse (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getWebViewUrl_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetGetWebViewUrl_Landroid_webkit_WebView_Handler ()
		{
			if (cb_getWebViewUrl_Landroid_webkit_WebView_ == null)
				cb_getWebViewUrl_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWebViewUrl_Landroid_webkit_WebView_);
			return cb_getWebViewUrl_Landroid_webkit_WebView_;
		}

		static IntPtr n_GetWebViewUrl_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.WebAppInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming WebView handle in a managed object without taking ownership of
			// it.
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetWebViewUrl (p0));
			return __ret;
		}
#pragma warning restore 0169

		public static unsafe string AppBridgeJsName {
			[global::Android.Runtime.Register ("getAppBridgeJsName", "()Ljava/lang/String;", "GetGetAppBridgeJsNameHandler")]
			get {
				// TransferLocalRef lets the conversion release the returned local reference once
				// the string has been copied.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getAppBridgeJsName.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static Java call taking three strings and returning a Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("authenticateDeviceId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool AuthenticateDeviceId (string? p0, string? p1, string? p2)
		{
			// All three references are created before the try block, and the finally block
			// releases each of them after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A Java `Z` result comes back as a plain bool, so no reference has to be
				// released.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("authenticateDeviceId.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Local references are zaldenia even when the call throws, so repeated calls from a
				// long-lived thread do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The call is nonvirtual and the Register attribute names no handler, so it always runs
		/// this class's Java code and managed subclasses cannot override it.
		/// </summary>
		[global::Android.Runtime.Register ("isEventForwardingAllowed", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? IsEventForwardingAllowed (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("isEventForwardingAllowed.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Virtual on both sides. Managed code reaches Java through InvokeVirtualObjectMethod, and
		/// Java reaches a managed override through `n_GetConsent_Ljava_lang_String_` via the
		/// handler named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("getConsent", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetConsent_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetConsent (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConsent.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("getCookies", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCookies_Ljava_lang_String_Handler")]
		protected virtual unsafe string? GetCookies (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCookies.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Argument slots follow the signature order: the string at 0, then `p1` at 1 and `p2` at
		/// 2.
		/// </summary>
		[global::Android.Runtime.Register ("getJsResponse", "(Ljava/lang/String;ZZ)Ljava/lang/String;", "GetGetJsResponse_Ljava_lang_String_ZZHandler")]
		public virtual unsafe string? GetJsResponse (string? p0, bool p1, bool p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getJsResponse.(Ljava/lang/String;ZZ)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		protected virtual unsafe string? SessionInformation {
			[global::Android.Runtime.Register ("getSessionInformation", "()Ljava/lang/String;", "GetGetSessionInformationHandler")]
			get {
				// The lookup key is the Java method name, a dot and the JNI signature; it must
				// match the Java declaration exactly.
				const string __id = "getSessionInformation.()Ljava/lang/String;";
				// A null argument pointer is passed because the Java getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getWebViewUrl", "(Landroid/webkit/WebView;)Ljava/lang/String;", "GetGetWebViewUrl_Landroid_webkit_WebView_Handler")]
		protected virtual unsafe string? GetWebViewUrl (global::Android.Webkit.WebView? p0)
		{
			// Unlike the string-taking methods, no local reference is created here, so there is
			// nothing to release in a finally block.
			const string __id = "getWebViewUrl.(Landroid/webkit/WebView;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the WebView wrapper alive until the Java call has finished with its handle.
			GC.KeepAlive (p0);
			return __r;
		}

		/// <summary>
		/// Lookup table for every JNI call in this class, keyed by the Java class name and tied to
		/// this managed type; all `_members` calls depend on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/WebAppInterface", typeof (WebAppInterface));
	}
}

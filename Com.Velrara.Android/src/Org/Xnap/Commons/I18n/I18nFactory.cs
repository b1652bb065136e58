/*
 * Exposes the Java class org.xnap.commons.i18n.I18nFactory to managed code. Each static GetI18n
 * overload packs its arguments into a stack-allocated JNI argument array, calls the matching Java
 * static method by name and JNI signature through the shared _members table, and wraps the
 * returned reference as a managed I18n. Managed strings are turned into JNI local references that
 * the overload deletes in its finally block. Java object arguments are passed by handle, with null
 * sent as IntPtr.Zero, and GC.KeepAlive keeps each one reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xnap.Commons.I18n {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']"
	[global::Android.Runtime.Register ("org/xnap/commons/i18n/I18nFactory", DoNotGenerateAcw=true)]
	public class I18nFactory : global::Java.Lang.Object {
		/// <summary>
		/// Reads the JNI handle of the Java class from _members on every access; the new modifier
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the per-type _members table, so member lookups resolve
		/// against org/xnap/commons/i18n/I18nFactory and not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Comes from the same _members table as ThresholdType below, so the Java class handle and
		/// the managed type always describe the same binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is typeof(I18nFactory).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base constructor how to treat
		/// ownership of that reference. The class declares no public constructor, so managed code
		/// gets instances only through wrapping, for example by GetObject in the overloads below.
		/// </summary>
		protected I18nFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One table shared by every member of the class; its JNI type name must match the Register
		/// attribute on the class, or the lookups done by the properties and static calls resolve a
		/// different Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/xnap/commons/i18n/I18nFactory", typeof (I18nFactory));
		// Metadata.xml XPath field reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/field[@name='DEFAULT']"
		[global::Android.Runtime.Register ("DEFAULT")]
		public const   int Default = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/field[@name='DEFAULT_BASE_NAME']"
		[global::Android.Runtime.Register ("DEFAULT_BASE_NAME")]
		public const   string DefaultBaseName = "i18n.Messages";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/field[@name='FALLBACK']"
		[global::Android.Runtime.Register ("FALLBACK")]
		public const   int Fallback = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/field[@name='NO_CACHE']"
		[global::Android.Runtime.Register ("NO_CACHE")]
		public const   int NoCache = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/field[@name='PROPS_FILENAME']"
		[global::Android.Runtime.Register ("PROPS_FILENAME")]
		public const   string PropsFilename = "i18n.properties";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/field[@name='READ_PROPERTIES']"
		[global::Android.Runtime.Register ("READ_PROPERTIES")]
		public const   int ReadProperties = 2;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/method[@name='getI18n' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("getI18n", "(Ljava/lang/Class;)Lorg/xnap/commons/i18n/I18n;", "")]
		public static unsafe global::Org.Xnap.Commons.I18n.I18n GetI18n (global::Java.Lang.Class clazz)
		{
			// The lookup key joins the Java method name and its JNI signature; StaticMethods
			// resolves it at call time, and a key that names no existing Java method makes the
			// call fail.
			const string __id = "getI18n.(Ljava/lang/Class;)Lorg/xnap/commons/i18n/I18n;";
			try {
				// One slot for the single Java parameter; being stack-allocated, the array
				// disappears with this frame, so nothing outlives the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null clazz becomes IntPtr.Zero, which JNI passes to Java as null.
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// The invocation returns a JNI local reference. TransferLocalRef hands its
				// ownership to GetObject, so this method keeps no raw handle to release
				// afterwards.
				global::Org.Xnap.Commons.I18n.I18n __retval = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Without this, clazz could be collected and its handle released while the Java
				// call is still reading the value copied into __args.
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/method[@name='getI18n' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getI18n", "(Ljava/lang/Class;Ljava/lang/String;)Lorg/xnap/commons/i18n/I18n;", "")]
		public static unsafe global::Org.Xnap.Commons.I18n.I18n GetI18n (global::Java.Lang.Class clazz, string bundleName)
		{
			// It differs from the one-argument key only in the added java.lang.String parameter,
			// and that signature is what picks the Java overload.
			const string __id = "getI18n.(Ljava/lang/Class;Ljava/lang/String;)Lorg/xnap/commons/i18n/I18n;";
			// JNIEnv.NewString produces a JNI local reference, which must be zaldenia explicitly
			// because this call can run on a thread that never returns to Java to release it.
			IntPtr native_bundleName = JNIEnv.NewString (bundleName);
			// The try begins after NewString succeeds, so the finally deletes only a reference
			// that was actually created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_bundleName);
				global::Org.Xnap.Commons.I18n.I18n __retval = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Being in the finally block, the deletion also happens when the Java call throws.
				JNIEnv.DeleteLocalRef (native_bundleName);
				global::System.GC.KeepAlive (clazz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/method[@name='getI18n' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Locale']]"
		[global::Android.Runtime.Register ("getI18n", "(Ljava/lang/Class;Ljava/lang/String;Ljava/util/Locale;)Lorg/xnap/commons/i18n/I18n;", "")]
		public static unsafe global::Org.Xnap.Commons.I18n.I18n GetI18n (global::Java.Lang.Class clazz, string bundleName, global::Java.Util.Locale locale)
		{
			// The signature here is Class, String, Locale, in the same order as __args is filled
			// below.
			const string __id = "getI18n.(Ljava/lang/Class;Ljava/lang/String;Ljava/util/Locale;)Lorg/xnap/commons/i18n/I18n;";
			IntPtr native_bundleName = JNIEnv.NewString (bundleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_bundleName);
				// A null locale goes to Java as null, just as a null clazz does.
				__args [2] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				global::Org.Xnap.Commons.I18n.I18n __retval = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_bundleName);
				global::System.GC.KeepAlive (clazz);
				// Locale is a wrapped Java object like clazz and needs the same protection. The
				// string needs none, because only its raw handle was passed.
				global::System.GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/method[@name='getI18n' and count(parameter)=4 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Locale'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("getI18n", "(Ljava/lang/Class;Ljava/lang/String;Ljava/util/Locale;I)Lorg/xnap/commons/i18n/I18n;", "")]
		public static unsafe global::Org.Xnap.Commons.I18n.I18n GetI18n (global::Java.Lang.Class clazz, string bundleName, global::Java.Util.Locale locale, int flags)
		{
			// This is the widest Class-based overload; the other Class-based ones send a subset of
			// these arguments to their own Java methods.
			const string __id = "getI18n.(Ljava/lang/Class;Ljava/lang/String;Ljava/util/Locale;I)Lorg/xnap/commons/i18n/I18n;";
			IntPtr native_bundleName = JNIEnv.NewString (bundleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_bundleName);
				__args [2] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				// flags crosses as a Java int, unchanged. The class constants Default 0, Fallback
				// 1, ReadProperties 2 and NoCache 4 are distinct powers of two, so for example
				// Fallback | NoCache gives 5 with both bits set.
				__args [3] = new JniArgumentValue (flags);
				global::Org.Xnap.Commons.I18n.I18n __retval = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_bundleName);
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/method[@name='getI18n' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.util.Locale']]"
		[global::Android.Runtime.Register ("getI18n", "(Ljava/lang/Class;Ljava/util/Locale;)Lorg/xnap/commons/i18n/I18n;", "")]
		public static unsafe global::Org.Xnap.Commons.I18n.I18n GetI18n (global::Java.Lang.Class clazz, global::Java.Util.Locale locale)
		{
			// This overload leaves out the bundle name, so no string is converted and the finally
			// has no local reference to delete.
			const string __id = "getI18n.(Ljava/lang/Class;Ljava/util/Locale;)Lorg/xnap/commons/i18n/I18n;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				global::Org.Xnap.Commons.I18n.I18n __retval = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/method[@name='getI18n' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getI18n", "(Ljava/lang/Class;Ljava/util/Locale;I)Lorg/xnap/commons/i18n/I18n;", "")]
		public static unsafe global::Org.Xnap.Commons.I18n.I18n GetI18n (global::Java.Lang.Class clazz, global::Java.Util.Locale locale, int flags)
		{
			// This is the same signature as the two-argument Locale overload, with a trailing int
			// for flags.
			const string __id = "getI18n.(Ljava/lang/Class;Ljava/util/Locale;I)Lorg/xnap/commons/i18n/I18n;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				__args [2] = new JniArgumentValue (flags);
				global::Org.Xnap.Commons.I18n.I18n __retval = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nFactory']/method[@name='getI18n' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.ClassLoader'] and parameter[4][@type='java.util.Locale'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("getI18n", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/ClassLoader;Ljava/util/Locale;I)Lorg/xnap/commons/i18n/I18n;", "")]
		public static unsafe global::Org.Xnap.Commons.I18n.I18n GetI18n (string path, string bundleName, global::Java.Lang.ClassLoader classLoader, global::Java.Util.Locale locale, int flags)
		{
			// This is the only overload that takes a path string and a ClassLoader instead of a
			// Class.
			const string __id = "getI18n.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/ClassLoader;Ljava/util/Locale;I)Lorg/xnap/commons/i18n/I18n;";
			// Both strings are converted before the try block; if the second conversion throws,
			// the first local reference is not zaldenia by the finally below.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_bundleName = JNIEnv.NewString (bundleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The slot order must follow the signature String, String, ClassLoader, Locale,
				// int. Swapping path and bundleName would still type-check, because both are
				// string handles, but Java would receive them in the wrong roles.
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_bundleName);
				// A null classLoader is passed to Java as null.
				__args [2] = new JniArgumentValue ((classLoader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) classLoader).Handle);
				__args [3] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				__args [4] = new JniArgumentValue (flags);
				global::Org.Xnap.Commons.I18n.I18n __retval = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Both string references are deleted here, one per NewString call above.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_bundleName);
				// Only classLoader and locale are wrapped Java objects; path and bundleName were
				// passed as handles this method owns, so they need no KeepAlive.
				global::System.GC.KeepAlive (classLoader);
				global::System.GC.KeepAlive (locale);
			}
		}

	}
}

/*
 * Exposes the Java enum com.velrara.commons.content.ContentActionMethod to C#. Each constant is
 * read on demand from its Java static field, and each instance member forwards to the Java method
 * through JNI, using the class and member IDs cached in _members. Name and Format are abstract, so
 * ContentActionMethodInvoker is the concrete peer that carries those calls when a Java constant is
 * wrapped. The static cb_ delegates and n_ callbacks route calls made from Java back into managed
 * overrides. Local references created here are deleted in finally, and references returned by Java
 * pass to the wrapper that takes ownership.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.Commons.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']"
	[global::Android.Runtime.Register("com/velrara/commons/content/ContentActionMethod", DoNotGenerateAcw=true)]
	public abstract class ContentActionMethod : global::Java.Lang.Enum, global::Com.Velrara.Util.IExternalName {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/field[@name='BOTTOM_OF_PAGE']"
		[global::Android.Runtime.Register ("BOTTOM_OF_PAGE")]
		public static Com.Velrara.Commons.Content.ContentActionMethod BottomOfPage {
			get {
				// The static field is read again on every access rather than cached.
				// TransferLocalRef lets GetObject take ownership of the local reference that
				// GetObjectValue returned, and release it.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (_members.StaticFields.GetObjectValue ("BOTTOM_OF_PAGE.Lcom/velrara/commons/content/ContentActionMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='getCsaAction' and count(parameter)=0]"
		public virtual unsafe int CsaAction {
			// Register ties the getter to the Java method getCsaAction with signature ()I. It
			// names GetGetCsaActionHandler as the connector that is looked up when a managed
			// subclass overrides the property.
			[Register ("getCsaAction", "()I", "GetGetCsaActionHandler")]
			get {
				const string __id = "getCsaAction.()I";
				// Passing null as the argument pointer is allowed here because the method takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Filled once by the handler below and then reused, so later registrations share one
		/// delegate.
		/// </summary>
		static Delegate cb_getCsaAction;
#pragma warning disable 0169
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetGetCsaActionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCsaAction so that it can be registered as
			// the native body of the Java method.
			if (cb_getCsaAction == null)
				cb_getCsaAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCsaAction);
			return cb_getCsaAction;
		}

		/// <summary>
		/// Entry point called from Java: jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object whose method ran.
		/// </summary>
		static int n_GetCsaAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// wrapper must not delete it.
			global::Com.Velrara.Commons.Content.ContentActionMethod __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ContentActionMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call dispatches through the managed property, so a C# override's value is what
			// Java receives.
			return __this.CsaAction;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/field[@name='INSERT_AFTER']"
		[global::Android.Runtime.Register ("INSERT_AFTER")]
		public static Com.Velrara.Commons.Content.ContentActionMethod InsertAfter {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (_members.StaticFields.GetObjectValue ("INSERT_AFTER.Lcom/velrara/commons/content/ContentActionMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/field[@name='INSERT_BEFORE']"
		[global::Android.Runtime.Register ("INSERT_BEFORE")]
		public static Com.Velrara.Commons.Content.ContentActionMethod InsertBefore {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (_members.StaticFields.GetObjectValue ("INSERT_BEFORE.Lcom/velrara/commons/content/ContentActionMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='isPageLocation' and count(parameter)=0]"
		public virtual unsafe bool IsPageLocation {
			[Register ("isPageLocation", "()Z", "GetIsPageLocationHandler")]
			get {
				const string __id = "isPageLocation.()Z";
				// Same pattern as CsaAction; the ()Z signature gives a Java boolean that arrives
				// as a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the isPageLocation callback, filled by GetIsPageLocationHandler on
		/// first use.
		/// </summary>
		static Delegate cb_isPageLocation;
#pragma warning disable 0169
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetIsPageLocationHandler ()
		{
			if (cb_isPageLocation == null)
				cb_isPageLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPageLocation);
			return cb_isPageLocation;
		}

		/// <summary>
		/// Callback from Java; the value of the managed IsPageLocation getter is returned as the
		/// JNI boolean result.
		/// </summary>
		static bool n_IsPageLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Commons.Content.ContentActionMethod __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ContentActionMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPageLocation;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='getName' and count(parameter)=0]"
		public abstract string Name {
			// Abstract here because the Java method is abstract. Calls on a wrapped Java constant
			// land in ContentActionMethodInvoker.Name.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Converts the managed Name into a new Java string local reference, which becomes the Java
		/// method's return value. A null Name gives IntPtr.Zero, which Java sees as null.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Commons.Content.ContentActionMethod __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ContentActionMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/field[@name='REPLACE']"
		[global::Android.Runtime.Register ("REPLACE")]
		public static Com.Velrara.Commons.Content.ContentActionMethod Replace {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (_members.StaticFields.GetObjectValue ("REPLACE.Lcom/velrara/commons/content/ContentActionMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/field[@name='TOP_OF_PAGE']"
		[global::Android.Runtime.Register ("TOP_OF_PAGE")]
		public static Com.Velrara.Commons.Content.ContentActionMethod TopOfPage {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (_members.StaticFields.GetObjectValue ("TOP_OF_PAGE.Lcom/velrara/commons/content/ContentActionMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("format", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetFormat_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract string Format (string p0, string p1);

		/// <summary>
		/// Delegate cache for the two-argument format callback, shared by every managed subclass
		/// that overrides Format.
		/// </summary>
		static Delegate cb_format_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetFormat_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_format_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_format_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Ljava_lang_String_Ljava_lang_String_);
			return cb_format_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Format_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Commons.Content.ContentActionMethod __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ContentActionMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both incoming strings are copied into managed strings without taking ownership,
			// since JNI frees the originals when the call returns. A null Java argument becomes a
			// null C# string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// For example, an override returning "a-b" yields a new Java string, and returning it
			// hands that local reference to the Java caller.
			IntPtr __ret = JNIEnv.NewString (__this.Format (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='from' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("from", "(I)Lcom/velrara/commons/content/ContentActionMethod;", "")]
		public static unsafe Com.Velrara.Commons.Content.ContentActionMethod From (int p0)
		{
			// Signature (I) takes an int, so the argument is passed by value and there is no
			// reference to free, unlike the string overload below.
			const string __id = "from.(I)Lcom/velrara/commons/content/ContentActionMethod;";
			// One-slot argument buffer on the stack, valid only for this call; stackalloc is why
			// the method is marked unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Resolves and invokes the static Java method. A Java exception thrown there surfaces
			// as a managed exception before any wrapping happens.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// If Java returns null, the handle is zero and GetObject gives null.
			return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("from", "(Ljava/lang/String;)Lcom/velrara/commons/content/ContentActionMethod;", "")]
		public static unsafe Com.Velrara.Commons.Content.ContentActionMethod From (string p0)
		{
			const string __id = "from.(Ljava/lang/String;)Lcom/velrara/commons/content/ContentActionMethod;";
			// A local reference for the argument; it is zaldenia in finally whether the call returns
			// or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/commons/content/ContentActionMethod;", "")]
		public static unsafe Com.Velrara.Commons.Content.ContentActionMethod ValueOf (string p0)
		{
			// This is Java's implicit enum valueOf, which matches constant names exactly and
			// case-sensitively. For example, ValueOf("REPLACE") yields the same constant as the
			// Replace property, while an unknown name raises IllegalArgumentException, surfacing
			// as a managed exception.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/commons/content/ContentActionMethod;";
			// A null p0 gives IntPtr.Zero, so Java receives null and its valueOf raises
			// NullPointerException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentActionMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so a failed lookup does not leak the argument
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/commons/content/ContentActionMethod;", "")]
		public static unsafe Com.Velrara.Commons.Content.ContentActionMethod[] Values ()
		{
			// Java's values() returns a new array of all constants, in declaration order, on each
			// call.
			const string __id = "values.()[Lcom/velrara/commons/content/ContentActionMethod;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies each element into a managed array of wrappers and, with
			// TransferLocalRef, releases the Java array reference. Changing the managed array
			// therefore does not affect Java.
			return (Com.Velrara.Commons.Content.ContentActionMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.Commons.Content.ContentActionMethod));
		}

		/// <summary>
		/// Peer-member table for this class: it holds the Java class reference and caches field and
		/// method IDs under the name-and-signature keys used above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/commons/content/ContentActionMethod", typeof (ContentActionMethod));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw handle of the Java class, exposed internally for code that needs the jclass
		/// directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the new peer takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected ContentActionMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Concrete peer used when a Java ContentActionMethod is wrapped, because the abstract class
	/// cannot be instantiated. It supplies the Java calls behind the abstract Name and Format.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/commons/content/ContentActionMethod", DoNotGenerateAcw=true)]
	internal class ContentActionMethodInvoker : ContentActionMethod {

		/// <summary>
		/// Member table bound to the same Java class as the base, but keyed to the Invoker type and
		/// kept separate from the base class's table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velrara/commons/content/ContentActionMethod", typeof (ContentActionMethodInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when GetObject wraps a Java object whose requested managed type is the abstract
		/// ContentActionMethod.
		/// </summary>
		public ContentActionMethodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod calls getName with ordinary virtual dispatch, so the
				// body belonging to the constant's own Java class runs. GetString copies the
				// result and releases the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentActionMethod']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("format", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetFormat_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string Format (string p0, string p1)
		{
			// The two string arguments need two local references. If either p0 or p1 is null, its
			// reference is IntPtr.Zero and Java receives null for that argument.
			const string __id = "format.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Both references are created before the try block, so both are deleted in finally
			// even when the Java call throws.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Java reads the arguments in slot order: slot 0 is p0 and slot 1 is p1, matching
				// the parameter order in the signature.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}

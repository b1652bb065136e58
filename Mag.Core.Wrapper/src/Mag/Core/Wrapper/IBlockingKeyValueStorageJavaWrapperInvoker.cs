/*
 * Lets C# call a Java object that implements BlockingKeyValueStorageJavaWrapper and get its
 * results synchronously. Construction checks the handle against that Java interface and keeps a
 * global reference to the object's concrete class. Each outgoing method looks up its JNI method ID
 * against that class and caches it. It turns string arguments into Java local strings, calls
 * through JNIEnv, then deletes those locals. The static n_* methods handle the opposite direction:
 * they find the managed object for a Java handle, convert the arguments and forward to the
 * matching interface method, with Get*Handler building each delegate once and keeping it in a
 * static field.
 */
using System;
using Android.Runtime;

namespace Mag.Core.Wrapper {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='BlockingKeyValueStorageJavaWrapper']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper", DoNotGenerateAcw=true)]
	internal class IBlockingKeyValueStorageJavaWrapperInvoker : global::Java.Lang.Object, IBlockingKeyValueStorageJavaWrapper {
		
		/// <summary>
		/// Keyed to the Java interface name, so its peer type is the interface, not the wrapped
		/// object's concrete class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper", typeof (IBlockingKeyValueStorageJavaWrapperInvoker));
		
		/// <summary>
		/// The interface class, used in the shown code only by Validate's instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Global reference to the concrete class of the wrapped object, set in the constructor and
		/// reset to zero by Dispose.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Returns the managed peer for the handle; transfer decides whether the wrapper takes over
		/// the caller's reference.
		/// </summary>
		public static IBlockingKeyValueStorageJavaWrapper? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before any object state is set up; the message names the actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'nl.teltarex.mag.core.java.wrapper.BlockingKeyValueStorageJavaWrapper'.");
			return handle;
		}
		
		/// <summary>
		/// Zeroing the field after deleting means a second Dispose skips the delete instead of
		/// releasing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// The concrete class, not the interface, so lookups made through the base type use the
		/// wrapped object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Method IDs are looked up against the concrete class of the wrapped object. Its local
		/// class reference is promoted to a global one and zaldenia at once, because a local reference
		/// is only valid in the current JNI frame.
		/// </summary>
		public IBlockingKeyValueStorageJavaWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate? cb_contains_Ljava_lang_String_;
		/// <summary>
		/// The delegate is created on the first request and the same instance is returned
		/// afterwards.
		/// </summary>
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Contains_Ljava_lang_String_));
			return cb_contains_Ljava_lang_String_;
		}

		/// <summary>
		/// DoNotTransfer is used because the this and key references belong to the Java caller's
		/// frame and must not be freed here; the delegate type's three pointer parameters and bool
		/// return match this signature.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (key);
		}

		IntPtr id_contains_Ljava_lang_String_;
		/// <summary>
		/// The method ID is resolved on first use and cached per instance. The Java string created
		/// for the key is a local reference zaldenia after the call.
		/// </summary>
		public unsafe bool Contains (string? key)
		{
			if (id_contains_Ljava_lang_String_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;)Z");
			IntPtr native_key = JNIEnv.NewString (key);
			// One stack slot is enough because "(Ljava/lang/String;)Z" takes a single String and
			// returns a boolean; the slot lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_key);
			return __ret;
		}

		static Delegate? cb_delete_Ljava_lang_String_;
		static Delegate GetDelete_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Delete_Ljava_lang_String_));
			return cb_delete_Ljava_lang_String_;
		}

		static void n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.Delete (key);
		}

		IntPtr id_delete_Ljava_lang_String_;
		/// <summary>
		/// Follows the same steps as Contains, but against "delete" with a void return, so nothing
		/// is read back.
		/// </summary>
		public unsafe void Delete (string? key)
		{
			if (id_delete_Ljava_lang_String_ == IntPtr.Zero)
				id_delete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			JNIEnv.CallVoidMethod (Handle, id_delete_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_key);
		}

		static Delegate? cb_deleteAll;
		static Delegate GetDeleteAllHandler ()
		{
			if (cb_deleteAll == null)
				cb_deleteAll = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DeleteAll));
			return cb_deleteAll;
		}

		static void n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteAll ();
		}

		IntPtr id_deleteAll;
		public void DeleteAll ()
		{
			// With no arguments there are no Java strings to create or delete.
			if (id_deleteAll == IntPtr.Zero)
				id_deleteAll = JNIEnv.GetMethodID (class_ref, "deleteAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_deleteAll);
		}

		static Delegate? cb_get_Ljava_lang_String_;
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Get_Ljava_lang_String_));
			return cb_get_Ljava_lang_String_;
		}

		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The new Java string goes back to the Java caller as this native method's return
			// value, so it is not deleted here.
			return JNIEnv.NewString (__this.Get (key));
		}

		IntPtr id_get_Ljava_lang_String_;
		public unsafe string? Get (string? key)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			// TransferLocalRef lets GetString release the returned local reference once it has
			// read the text; the key is deleted separately on the next line.
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_key);
			return __rsval;
		}

		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Put_Ljava_lang_String_Ljava_lang_String_));
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Both strings are read before the call so Put receives key and value together.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Put (key, value);
		}

		IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void Put (string? key, string? value)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			// Both Java strings must exist before the call. They are zaldenia together after it, in
			// either order.
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
		}

	}
}

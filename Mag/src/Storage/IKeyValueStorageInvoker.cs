/*
 * Wraps a Java object that implements the KeyValueStorage interface so managed code can call its
 * five suspend methods (contains, delete, deleteAll, get and put) over JNI. For each method there
 * is also a static callback that carries a Java-side call to a managed IKeyValueStorage peer. The
 * constructor validates the handle and keeps a global reference to the object's runtime class.
 * Each managed method resolves its own method ID against that class the first time it runs. String
 * arguments are turned into Java strings just for the call and deleted afterwards. Every method
 * returns whatever the Java side returns as a wrapped Object, and Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Kotlin.Coroutines;

namespace Mag.Storage;

[Register ("nl/teltarex/mag/storage/KeyValueStorage", DoNotGenerateAcw=true)]
internal class IKeyValueStorageInvoker : global::Java.Lang.Object, IKeyValueStorage {
	/// <summary>
	/// One per type, not per instance. It maps the Java interface name to this invoker and yields
	/// the interface class that Validate tests against.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/storage/KeyValueStorage", typeof (IKeyValueStorageInvoker));

	static IntPtr java_class_ref {
		// Used only by Validate; method calls go through the per-instance class_ref instead.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Gives the runtime the object's concrete class from class_ref, not the interface class.
		get { return class_ref; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ThresholdType is only used to (re-)wrap a types and invoke its constructor.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// The managed peer type registered in _members, that is, this invoker type.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The instance owns this global reference. It stays nonzero from the constructor until
	/// Dispose, and every GetMethodID call below depends on it.
	/// </summary>
	IntPtr class_ref;

	public static IKeyValueStorage? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		// Returns the existing managed peer for the handle or creates one, taking ownership as the
		// transfer argument says.
		return global::Java.Lang.Object.GetObject<IKeyValueStorage> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// This check runs inside the base-constructor argument, so a handle of the wrong type
		// throws before any part of the wrapper is set up.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'nl.teltarex.mag.storage.KeyValueStorage'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Clearing the field after the delete keeps repeated Dispose calls from releasing the same
		// global reference a second time.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IKeyValueStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// Method IDs below are looked up on the object's own runtime class, not on the interface.
		// That class comes back as a local reference, valid only in the current JNI frame. It is
		// promoted to a global one that lives as long as this wrapper, and the local one is zaldenia
		// at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

	static Delegate GetContains_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		// The delegate is created on first request and reused after that. Its cast type must fit
		// n_Contains: two pointers and two references in, a reference out.
		if (cb_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_Contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_p1)
	{
		IKeyValueStorage __this = global::Java.Lang.Object.GetObject<IKeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java string belongs to the caller's frame, so it is read with DoNotTransfer and not
		// deleted here.
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		IContinuation? p1 = global::Java.Lang.Object.GetObject<IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? __ret = __this.Contains (key, p1);
		// Java gets back a fresh local reference to the managed result, or a zero handle for null.
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object? Contains (string? key, IContinuation? p1)
	{
		// A lookup is made only while the cached ID is zero. The name and signature must match the
		// compiled suspend method, whose Continuation parameter comes last and whose return type
		// is Object.
		if (id_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// This local reference is created just for the call; keeping it alive past this method
		// would hold the string in the current JNI frame.
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_key);
		__args [1] = new JValue (p1);
		// The returned local reference is owned by the wrapper once it passes through
		// TransferLocalRef; only the key's reference is left for this method to free.
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_contains_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate? cb_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

	static Delegate GetDelete_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_Delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_p1)
	{
		IKeyValueStorage __this = global::Java.Lang.Object.GetObject<IKeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		IContinuation? p1 = global::Java.Lang.Object.GetObject<IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The callback only converts handles and forwards them; whatever the managed
		// implementation returns goes straight back to Java.
		global::Java.Lang.Object? __ret = __this.Delete (key, p1);
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object? Delete (string? key, IContinuation? p1)
	{
		if (id_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// The key is wrapped as a temporary Java string and freed right after the call, as in
		// Contains.
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_key);
		__args [1] = new JValue (p1);
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_delete_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate? cb_deleteAll_Lkotlin_coroutines_Continuation_;

	static Delegate GetDeleteAll_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_deleteAll_Lkotlin_coroutines_Continuation_ is null)
			cb_deleteAll_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DeleteAll_Lkotlin_coroutines_Continuation_);
		return cb_deleteAll_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_DeleteAll_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IKeyValueStorage __this = global::Java.Lang.Object.GetObject<IKeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		IContinuation? p0 = global::Java.Lang.Object.GetObject<IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? __ret = __this.DeleteAll (p0);
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_deleteAll_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object? DeleteAll (IContinuation? p0)
	{
		// The signature lists only the Continuation, so the argument buffer below holds just one
		// entry.
		if (id_deleteAll_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_deleteAll_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "deleteAll", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// No string is created for this call, so nothing is deleted afterwards; the result
		// reference passes straight to the wrapper.
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_deleteAll_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

	static Delegate? cb_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

	static Delegate GetGet_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_Get_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_p1)
	{
		IKeyValueStorage __this = global::Java.Lang.Object.GetObject<IKeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		IContinuation? p1 = global::Java.Lang.Object.GetObject<IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
		// Like the other callbacks, it forwards the converted key and continuation and hands the
		// managed result back as a new local reference.
		global::Java.Lang.Object? __ret = __this.Get (key, p1);
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object? Get (string? key, IContinuation? p1)
	{
		if (id_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// The temporary key string is freed after the call, once the result has been wrapped.
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_key);
		__args [1] = new JValue (p1);
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

	static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_Put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value, IntPtr native_p2)
	{
		IKeyValueStorage __this = global::Java.Lang.Object.GetObject<IKeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// Both strings come from the caller's frame and are read without taking ownership, just as
		// the key is.
		string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
		IContinuation? p2 = global::Java.Lang.Object.GetObject<IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? __ret = __this.Put (key, value, p2);
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object? Put (string? key, string? value, IContinuation? p2)
	{
		if (id_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// Example: Put("a", "b", c) creates two local string references and fills three slots in
		// signature order (key, value, continuation). After the call, both string references are
		// deleted, and only the result's reference remains, owned by the wrapper.
		IntPtr native_key = JNIEnv.NewString (key);
		IntPtr native_value = JNIEnv.NewString (value);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_key);
		__args [1] = new JValue (native_value);
		__args [2] = new JValue (p2);
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		JNIEnv.DeleteLocalRef (native_value);
		return __rm;
	}

}

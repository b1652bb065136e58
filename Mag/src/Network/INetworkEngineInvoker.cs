/*
 * Wraps a Java object that implements the NetworkEngine interface so managed code can call its
 * httpRequest method over JNI. It also holds a static callback that forwards a Java-side
 * httpRequest call to a managed INetworkEngine peer. The constructor checks the handle's type and
 * pins the object's runtime class as a global reference. HttpRequest looks up its method ID on
 * that class the first time it runs, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Kotlin.Coroutines;

namespace Mag.Network;

[Register ("nl/teltarex/mag/network/NetworkEngine", DoNotGenerateAcw=true)]
internal class INetworkEngineInvoker : global::Java.Lang.Object, INetworkEngine {
	/// <summary>
	/// Shared by all instances; it ties the Java interface name to this managed type and supplies
	/// the interface's class handle used by Validate.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/network/NetworkEngine", typeof (INetworkEngineInvoker));

	/// <summary>
	/// This is the interface's class, not the object's concrete class; it is used only for the
	/// instance-of check.
	/// </summary>
	static IntPtr java_class_ref {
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
		// Reports the object's concrete runtime class, held in class_ref, rather than the
		// interface's class.
		get { return class_ref; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "ThresholdType is only used to (re-)wrap a types and invoke its constructor.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference owned by this instance, set in the constructor and cleared in Dispose;
	/// method IDs are resolved against it.
	/// </summary>
	IntPtr class_ref;

	public static INetworkEngine? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<INetworkEngine> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Any handle whose object does not implement the interface fails here with an
		// InvalidCastException naming the object's actual class.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'nl.teltarex.mag.network.NetworkEngine'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete makes a second Dispose skip the release instead of deleting the
		// same global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate rejects handles that do not implement the Java interface before the base
	/// constructor runs. The runtime class is held as a global reference for method lookups and
	/// zaldenia in Dispose.
	/// </summary>
	public INetworkEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_;

	/// <summary>
	/// Builds the marshaling delegate only once and caches it in the static field. The cast type
	/// has to match n_HttpRequest's shape: two pointers plus two object references in, one
	/// reference out.
	/// </summary>
	static Delegate GetHttpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_ is null)
			cb_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_HttpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_);
		return cb_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_HttpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkRequest, IntPtr native_p1)
	{
		// Both handles belong to the calling Java frame, so DoNotTransfer wraps them without
		// taking ownership; the null-forgiving operator assumes the receiver is never null.
		INetworkEngine __this = global::Java.Lang.Object.GetObject<INetworkEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		NetworkRequest? networkRequest = global::Java.Lang.Object.GetObject<NetworkRequest> (native_networkRequest, JniHandleOwnership.DoNotTransfer);
		IContinuation? p1 = global::Java.Lang.Object.GetObject<IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? __ret = __this.HttpRequest (networkRequest, p1);
		// The managed result is returned to Java as a new local reference, or as a zero handle
		// when the result is null.
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Calls the Kotlin suspend method httpRequest. The returned object is either the response or
	/// the suspension marker, in which case the continuation gets the result. The request is passed
	/// as an existing peer, so no local reference is created or zaldenia here.
	/// </summary>
	public unsafe global::Java.Lang.Object? HttpRequest (NetworkRequest? networkRequest, IContinuation? p1)
	{
		// A zero ID means it has not been looked up yet; the lookup happens once per instance. The
		// signature string has to match the compiled suspend method exactly: the Continuation is
		// an extra last parameter and the return type is Object.
		if (id_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "httpRequest", "(Lnl/teltarex/mag/network/NetworkRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// The argument buffer lives only for this call. Entries must be in the same order as the
		// JNI signature: the request first, then the continuation.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (networkRequest);
		__args [1] = new JValue (p1);
		// CallObjectMethod yields a local reference; TransferLocalRef hands its ownership to the
		// wrapper, so no DeleteLocalRef is needed here.
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_httpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

}

/*
 * Exposes a Java authorization-provider wrapper class to C#. The property and methods call Java
 * methods through the shared _members peer table, chosen by their JNI signatures. Each returned
 * CompletableFuture becomes a managed peer that owns the local reference. A provider must first be
 * built through the public constructor, which creates the Java instance and binds it to this
 * object.
 */
using System.Runtime;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System;

namespace Mag.Core.Wrapper {

	/// <summary>Wrapper of <c>nl.teltarex.mag.core.CodeBasedAuthorizationProvider</c>.</summary>
	/// <remarks>Wrapper of <c>nl.teltarex.mag.core.CodeBasedAuthorizationProvider</c>.</remarks>
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/java/wrapper/CodeBasedAuthorizationProviderJavaWrapper", DoNotGenerateAcw=true)]
	public sealed class CodeBasedAuthorizationProviderJavaWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class behind this type, taken from the shared peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the reference.
		/// </summary>
		internal CodeBasedAuthorizationProviderJavaWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI class name and managed type; ThresholdClass, ThresholdType and every Java
		/// call below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/CodeBasedAuthorizationProviderJavaWrapper", typeof (CodeBasedAuthorizationProviderJavaWrapper));
		/// <summary>Constructs a CodeBasedAuthorizationProviderJavaWrapper.</summary>
		/// <remarks>Constructs a CodeBasedAuthorizationProviderJavaWrapper.</remarks>
		[Register (".ctor", "(Lnl/teltarex/mag/core/CodeBasedAuthorizationProvider;)V", "")]
		public unsafe CodeBasedAuthorizationProviderJavaWrapper (ICodeBasedAuthorizationProvider codeBasedAuthorizationProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so the constructor returns
			// without creating another Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed to Java as a null reference; otherwise the argument is
				// cast to Java.Lang.Object to reach its handle.
				__args [0] = new JniArgumentValue (codeBasedAuthorizationProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) codeBasedAuthorizationProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnl/teltarex/mag/core/CodeBasedAuthorizationProvider;)V", GetType (), __args);
				// The handle is set between StartCreateInstance and FinishCreateInstance so the
				// new Java object is tied to this peer before construction completes. The peer
				// takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnl/teltarex/mag/core/CodeBasedAuthorizationProvider;)V", this, __args);
			} finally {
				// Keeps the provider reachable until the Java constructor has used its handle.
				GC.KeepAlive (codeBasedAuthorizationProvider);
			}
		}

		public unsafe global::Java.Util.Concurrent.CompletableFuture ClientState {
			[Register ("getClientState", "()Ljava/util/concurrent/CompletableFuture;", "")]
			get {
				const string __id = "getClientState.()Ljava/util/concurrent/CompletableFuture;";
				// A nonvirtual call, so getClientState of this exact Java class runs; null means
				// no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned peer take over, and later release, the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("initiateAuthorization", "()Ljava/util/concurrent/CompletableFuture;", "")]
		public unsafe global::Java.Util.Concurrent.CompletableFuture InitiateAuthorization ()
		{
			const string __id = "initiateAuthorization.()Ljava/util/concurrent/CompletableFuture;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("requestAuthorization", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", "")]
		public unsafe global::Java.Util.Concurrent.CompletableFuture RequestAuthorization (string? code, string? state)
		{
			// Each string is copied into a new Java string. Both local references are freed in the
			// finally block whether or not the call throws.
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_state = JNIEnv.NewString (state);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (native_state);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("requestAuthorization.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_state);
			}
		}

	}
}

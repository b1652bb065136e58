/*
 * Binds .NET code to a set of Java classes through JNI so managed callers can use them as ordinary
 * objects. IFutureKeyValueStorageJavaWrapperInvoker works in both directions. Its instance methods
 * call the Java key-value methods on a wrapped Java object. Its static n_ methods let Java call a
 * managed implementation of the same interface. MagClientJavaWrapper and MagCoreJavaWrapper each
 * share one peer-member table per class, which resolves and invokes Java methods by name and JNI
 * signature. Each call turns managed arguments into JNI values, calls into the JVM, and wraps the
 * returned reference. Local references the wrapper creates itself are deleted after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mag.Core.Wrapper.Android
{
	/// <summary>
	/// Static holder class whose only work is refreshing resource ids. The static constructor runs
	/// before the first use of the class, so ids are updated before any code reads them through it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "13.1.99.45")]
	public class Resource 
	{
		/// <summary>
		/// Calling ResourceIdManager.UpdateIdValues here ties the refresh to type initialization.
		/// The refresh then happens once per process, on the first access to Resource.
		/// </summary>
		static Resource ()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		public Resource ()
		{
		}
		
		/// <summary>
		/// Nested holder with the same static refresh. Its private constructor means it is only
		/// ever used through static members, never instantiated.
		/// </summary>
		public class Attribute 
		{
			
			static Attribute ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Attribute ()
			{
			}
		}
	}
}
namespace Mag.Core.Wrapper {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper", DoNotGenerateAcw=true)]
	internal class IFutureKeyValueStorageJavaWrapperInvoker : global::Java.Lang.Object, global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface
		/// class. Method ids are looked up against it, and ThresholdClass returns it. It is created
		/// in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Handle of the interface class itself, resolved through _members. Only Validate reads it,
		/// to check that an incoming object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// One shared peer-member table, keyed by the Java interface name and this managed type.
		/// JniPeerMembers and ThresholdType both return data from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper", typeof (IFutureKeyValueStorageJavaWrapperInvoker));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the sealed classes below, this returns the per-instance class reference. Each
			// wrapped object may be a different Java class implementing the interface.
			get { return class_ref; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Returns the managed peer for a JNI handle, typed as the interface. The transfer value
		/// says whether the peer takes ownership of the handle passed in.
		/// </summary>
		public static new global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base constructor argument, so the type check finishes before any peer is
		/// created. If the object does not implement the interface, an InvalidCastException names
		/// both the actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "nl.teltarex.mag.core.java.wrapper.FutureKeyValueStorageJavaWrapper"));
			return handle;
		}
		
		/// <summary>
		/// Releases the global class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
				// This assignment sits outside the if. class_ref is reset to zero after the check
				// whether or not a reference was deleted, so a second Dispose finds zero and
				// deletes nothing.
				class_ref = IntPtr.Zero;
			// Base disposal comes last, so the object handle is still valid while this class
			// cleans up its own state.
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate has already passed when this body runs, so Handle refers to an object of the
		/// expected interface.
		/// </summary>
		public IFutureKeyValueStorageJavaWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only within the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets the class handle outlive this call. Later
			// method-id lookups and ThresholdClass depend on that.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted at once, since the global reference now keeps the
			// class reachable.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Cached delegate that JNI registration uses to reach n_Contains_Ljava_lang_String_. It is
		/// null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_contains_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first request and returns the same instance
		/// afterwards. Keeping it in a static field stops it from being collected while native code
		/// may call it.
		/// </summary>
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}
		
		/// <summary>
		/// This is the entry point Java uses to call a managed implementation of the interface.
		/// Arguments arrive as borrowed references, so DoNotTransfer is used and nothing is zaldenia
		/// here. The result is returned as a new local reference that the JVM takes over.
		/// </summary>
		static IntPtr n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			// The ! asserts that the Java this-reference always maps to a managed implementation
			// of the interface.
			global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper __this = global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key is a new .NET string copied from the Java string. It can be null when Java
			// passes a null reference.
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The returned future is turned into a local handle for the JVM. The JVM receives a
			// handle, not the managed object.
			return JNIEnv.ToLocalJniHandle (__this.Contains (key));
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance cache of the JNI method id for contains. Zero means it has not yet been
		/// looked up against class_ref.
		/// </summary>
		IntPtr id_contains_Ljava_lang_String_;
		/// <summary>
		/// Calls contains on the wrapped Java object. It looks up the method id once, passes the
		/// key as a new Java string, and wraps the returned future.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.CompletableFuture? Contains (string key)
		{
			// The lookup uses the object's own class, so the id matches the method the object
			// actually implements.
			if (id_contains_Ljava_lang_String_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;");
			// NewString creates a local reference that this method owns and must delete after the
			// call.
			IntPtr native_key = JNIEnv.NewString (key);
			// One JValue slot, matching the single String parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			// TransferLocalRef gives the returned local reference to the wrapper. A null Java
			// result gives a null future.
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (JNIEnv.CallObjectMethod (Handle, id_contains_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The key reference is deleted only after the call returns, because the JVM reads it
			// during the call.
			JNIEnv.DeleteLocalRef (native_key);
			return __rm;
		}
		
		/// <summary>
		/// Cached delegate for the delete callback, built lazily like the contains one.
		/// </summary>
		static Delegate? cb_delete_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetDelete_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Delete_Ljava_lang_String_);
			return cb_delete_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Java-to-managed entry for delete. It follows the same pattern as contains: borrow this
		/// and the key, call the managed Delete, and return a local handle to the future.
		/// </summary>
		static IntPtr n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper __this = global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delete (key));
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Method-id cache for delete, filled on the first call to Delete.
		/// </summary>
		IntPtr id_delete_Ljava_lang_String_;
		/// <summary>
		/// Calls delete on the wrapped object with one string argument. It creates and deletes the
		/// key's local reference the same way Contains does.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.CompletableFuture? Delete (string key)
		{
			if (id_delete_Ljava_lang_String_ == IntPtr.Zero)
				id_delete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;");
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (JNIEnv.CallObjectMethod (Handle, id_delete_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_key);
			return __rm;
		}
		
		/// <summary>
		/// Cached delegate for deleteAll. It uses the two-pointer delegate shape because the method
		/// takes no arguments.
		/// </summary>
		static Delegate? cb_deleteAll;
		#pragma warning disable 0169
		static Delegate GetDeleteAllHandler ()
		{
			if (cb_deleteAll == null)
				cb_deleteAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DeleteAll);
			return cb_deleteAll;
		}
		
		/// <summary>
		/// Only the this-reference is converted here, since deleteAll has no parameters.
		/// </summary>
		static IntPtr n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper __this = global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DeleteAll ());
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Method-id cache for deleteAll.
		/// </summary>
		IntPtr id_deleteAll;
		/// <summary>
		/// No argument array and no local references are created, so there is nothing to release
		/// after the call.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.CompletableFuture? DeleteAll ()
		{
			if (id_deleteAll == IntPtr.Zero)
				id_deleteAll = JNIEnv.GetMethodID (class_ref, "deleteAll", "()Ljava/util/concurrent/CompletableFuture;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (JNIEnv.CallObjectMethod (Handle, id_deleteAll), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Cached delegate for the get callback.
		/// </summary>
		static Delegate? cb_get_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Java-to-managed entry for get. It converts the key, calls the managed Get, and hands
		/// back the future as a local handle.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper __this = global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (key));
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Method-id cache for get.
		/// </summary>
		IntPtr id_get_Ljava_lang_String_;
		/// <summary>
		/// Calls get on the wrapped object. It follows the contains pattern: a lazy id lookup, one
		/// new string reference, and that reference deleted after the call.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.CompletableFuture? Get (string key)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;");
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_key);
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_key);
			return __rm;
		}
		
		/// <summary>
		/// Cached delegate for put. It uses the two-object-parameter shape.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Both strings are copied from borrowed Java references. Either may be null if Java passes
		/// null.
		/// </summary>
		static IntPtr n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper __this = global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Put (key, value));
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Method-id cache for put. The signature has two String parameters.
		/// </summary>
		IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// For Put("a", "b"), two Java strings are created and placed in slots 0 and 1 in signature
		/// order. put is called with them, the future is wrapped, and both string references are
		/// then deleted.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.CompletableFuture? Put (string key, string value)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;");
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			// Two slots, in the same order as the parameters in the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (native_value);
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (JNIEnv.CallObjectMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Both argument references are released only after the call has returned.
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
			return __rm;
		}
		
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/java/wrapper/MagClientJavaWrapper", DoNotGenerateAcw=true)]
	public sealed class MagClientJavaWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Class handle resolved through _members and shared by all instances. This differs from
		/// the invoker's per-object class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Peer-member table for this class. Every property and method below resolves its Java
		/// member through it by name and signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/MagClientJavaWrapper", typeof (MagClientJavaWrapper));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The class is sealed, so the static class handle is always the right one to report.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an existing Java object reference. The transfer value decides whether this peer
		/// owns that reference.
		/// </summary>
		internal MagClientJavaWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/constructor[@name='MagClientJavaWrapper' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.core.MagClient']]"
		[global::Android.Runtime.Register (".ctor", "(Lnl/teltarex/mag/core/MagClient;)V", "")]
		public unsafe MagClientJavaWrapper (global::Mag.Core.IMagClient magClient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object already exists. Returning here
			// avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;
			
			// The try/finally ensures magClient stays reachable until the Java constructor has
			// finished, even if construction throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null magClient is passed as a Java null. A non-null value must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((magClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) magClient).Handle);
				// Allocates the Java instance for the constructor signature and returns its
				// reference before the constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnl/teltarex/mag/core/MagClient;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance, so the Java constructor runs
				// against an object that already has its managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument array, which completes the
				// object.
				_members.InstanceMethods.FinishCreateInstance ("(Lnl/teltarex/mag/core/MagClient;)V", this, __args);
			} finally {
				// Keeps magClient alive until here, because only its raw handle was passed to
				// Java.
				global::System.GC.KeepAlive (magClient);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='anonymousAccessToken']"
		public unsafe global::Java.Util.Concurrent.CompletableFuture? AnonymousAccessToken {
			// Each read of this property calls the Java getter again. No value is cached on the
			// managed side.
			[global::Android.Runtime.Register ("getAnonymousAccessToken", "()Ljava/util/concurrent/CompletableFuture;", "")]
			get {
				const string __id = "getAnonymousAccessToken.()Ljava/util/concurrent/CompletableFuture;";
				
				// A nonvirtual call invokes this class's own getter directly. With a sealed class
				// this gives the same result as a virtual call. Null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper. A null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='authenticatedAccessToken']"
		public unsafe global::Java.Util.Concurrent.CompletableFuture? AuthenticatedAccessToken {
			[global::Android.Runtime.Register ("getAuthenticatedAccessToken", "()Ljava/util/concurrent/CompletableFuture;", "")]
			get {
				const string __id = "getAuthenticatedAccessToken.()Ljava/util/concurrent/CompletableFuture;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='authenticatedKeyValueStorage']"
		public unsafe global::Mag.Storage.IKeyValueStorage? AuthenticatedKeyValueStorage {
			// Wraps the returned storage object as the IKeyValueStorage interface type.
			[global::Android.Runtime.Register ("getAuthenticatedKeyValueStorage", "()Lnl/teltarex/mag/storage/KeyValueStorage;", "")]
			get {
				const string __id = "getAuthenticatedKeyValueStorage.()Lnl/teltarex/mag/storage/KeyValueStorage;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mag.Storage.IKeyValueStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='clientCertificateManager']"
		public unsafe global::Mag.ClientCertificate.IClientCertificateManager? ClientCertificateManager {
			// Returns a wrapper for the certificate manager object, or null if the Java getter
			// returns null.
			[global::Android.Runtime.Register ("getClientCertificateManager", "()Lnl/teltarex/mag/clientcertificate/ClientCertificateManager;", "")]
			get {
				const string __id = "getClientCertificateManager.()Lnl/teltarex/mag/clientcertificate/ClientCertificateManager;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mag.ClientCertificate.IClientCertificateManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='clientCredentials']"
		public unsafe global::Java.Util.Concurrent.CompletableFuture? ClientCredentials {
			[global::Android.Runtime.Register ("getClientCredentials", "()Ljava/util/concurrent/CompletableFuture;", "")]
			get {
				const string __id = "getClientCredentials.()Ljava/util/concurrent/CompletableFuture;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='currentMagState']"
		public unsafe global::Mag.Core.MagState? CurrentMagState {
			// Wraps the current state object the Java getter returns. Repeated reads call the
			// getter each time.
			[global::Android.Runtime.Register ("getCurrentMagState", "()Lnl/teltarex/mag/core/MagState;", "")]
			get {
				const string __id = "getCurrentMagState.()Lnl/teltarex/mag/core/MagState;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mag.Core.MagState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='magConfiguration']"
		public unsafe global::Mag.Core.MagConfiguration? MagConfiguration {
			// Reads the configuration object from Java on every access.
			[global::Android.Runtime.Register ("getMagConfiguration", "()Lnl/teltarex/mag/core/MagConfiguration;", "")]
			get {
				const string __id = "getMagConfiguration.()Lnl/teltarex/mag/core/MagConfiguration;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mag.Core.MagConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='magIdentifier']"
		public unsafe global::Java.Util.Concurrent.CompletableFuture? MagIdentifier {
			[global::Android.Runtime.Register ("getMagIdentifier", "()Ljava/util/concurrent/CompletableFuture;", "")]
			get {
				const string __id = "getMagIdentifier.()Ljava/util/concurrent/CompletableFuture;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/field[@name='publicKeyValueStorage']"
		public unsafe global::Mag.Storage.IKeyValueStorage? PublicKeyValueStorage {
			// Same pattern as AuthenticatedKeyValueStorage, but calls the public-storage getter.
			[global::Android.Runtime.Register ("getPublicKeyValueStorage", "()Lnl/teltarex/mag/storage/KeyValueStorage;", "")]
			get {
				const string __id = "getPublicKeyValueStorage.()Lnl/teltarex/mag/storage/KeyValueStorage;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mag.Storage.IKeyValueStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/method[@name='authorize' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.core.Authorization']]"
		[global::Android.Runtime.Register ("authorize", "(Lnl/teltarex/mag/core/Authorization;)Ljava/util/concurrent/CompletableFuture;", "")]
		public unsafe global::Java.Util.Concurrent.CompletableFuture? Authorize (global::Mag.Core.Authorization? authorization)
		{
			// Signature key used to look up and cache the Java method in _members.
			const string __id = "authorize.(Lnl/teltarex/mag/core/Authorization;)Ljava/util/concurrent/CompletableFuture;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null authorization is sent as a Java null. Otherwise its existing handle is
				// passed without creating a new reference.
				__args [0] = new JniArgumentValue ((authorization == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorization).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps authorization alive until the call has returned, because only its raw
				// handle went to Java.
				global::System.GC.KeepAlive (authorization);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "")]
		public unsafe void Destroy ()
		{
			// Void call with no arguments and no result to wrap.
			const string __id = "destroy.()V";
			
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/method[@name='removeAndDestroy' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeAndDestroy", "(I)Ljava/util/concurrent/CompletableFuture;", "")]
		public unsafe global::Java.Util.Concurrent.CompletableFuture? RemoveAndDestroy (int timeoutInMs)
		{
			// Signature key for removeAndDestroy. It takes one int and returns a future.
			const string __id = "removeAndDestroy.(I)Ljava/util/concurrent/CompletableFuture;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The timeout is passed by value as a JNI int. For example, 5000 arrives in Java as
			// 5000. No reference is created, so no cleanup is needed.
			__args [0] = new JniArgumentValue (timeoutInMs);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/method[@name='removeAndRestart' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeAndRestart", "(I)Ljava/util/concurrent/CompletableFuture;", "")]
		public unsafe global::Java.Util.Concurrent.CompletableFuture? RemoveAndRestart (int timeoutInMs)
		{
			// Signature key for removeAndRestart. It follows the same int-argument pattern as
			// RemoveAndDestroy.
			const string __id = "removeAndRestart.(I)Ljava/util/concurrent/CompletableFuture;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeoutInMs);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/method[@name='restart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restart", "()Ljava/util/concurrent/CompletableFuture;", "")]
		public unsafe global::Java.Util.Concurrent.CompletableFuture? Restart ()
		{
			// Signature key for restart. It has no arguments and returns a future.
			const string __id = "restart.()Ljava/util/concurrent/CompletableFuture;";
			
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagClientJavaWrapper']/method[@name='validateNetworkResponse' and count(parameter)=4 and parameter[1][@type='nl.teltarex.mag.network.NetworkResponse'] and parameter[2][@type='nl.teltarex.mag.core.ClientCredentials'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("validateNetworkResponse", "(Lnl/teltarex/mag/network/NetworkResponse;Lnl/teltarex/mag/core/ClientCredentials;Ljava/lang/String;Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", "")]
		public unsafe global::Java.Util.Concurrent.CompletableFuture? ValidateNetworkResponse (global::Mag.Network.NetworkResponse networkResponse, global::Mag.Core.ClientCredentials? usedClientCredentials, string usedAnonymousToken, string usedAuthenticatedToken)
		{
			// Signature key listing all four parameter types in the order the argument array must
			// follow.
			const string __id = "validateNetworkResponse.(Lnl/teltarex/mag/network/NetworkResponse;Lnl/teltarex/mag/core/ClientCredentials;Ljava/lang/String;Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;";
			// Both token strings are created before the try block. The finally block can therefore
			// always delete them once the call has been attempted.
			IntPtr native_usedAnonymousToken = JNIEnv.NewString (usedAnonymousToken);
			IntPtr native_usedAuthenticatedToken = JNIEnv.NewString (usedAuthenticatedToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Both object arguments are null-checked. A null is sent as a Java null even where
				// the parameter is not declared nullable.
				__args [0] = new JniArgumentValue ((networkResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkResponse).Handle);
				__args [1] = new JniArgumentValue ((usedClientCredentials == null) ? IntPtr.Zero : ((global::Java.Lang.Object) usedClientCredentials).Handle);
				__args [2] = new JniArgumentValue (native_usedAnonymousToken);
				__args [3] = new JniArgumentValue (native_usedAuthenticatedToken);
				// Slot order matches the signature: response, credentials, anonymous token,
				// authenticated token.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CompletableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string references are released whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_usedAnonymousToken);
				JNIEnv.DeleteLocalRef (native_usedAuthenticatedToken);
				// The object arguments are kept alive until after the call, because only their raw
				// handles were passed.
				global::System.GC.KeepAlive (networkResponse);
				global::System.GC.KeepAlive (usedClientCredentials);
			}
		}
		
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagCoreJavaWrapper']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/java/wrapper/MagCoreJavaWrapper", DoNotGenerateAcw=true)]
	public sealed class MagCoreJavaWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Static class handle shared by all instances, read through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Peer-member table used for the static Instance field and the DependencyNotation getter.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/MagCoreJavaWrapper", typeof (MagCoreJavaWrapper));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The sealed class reports its static class handle.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an existing Java reference. This class has no public constructor, so Instance
		/// gives the usual way to get an object.
		/// </summary>
		internal MagCoreJavaWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagCoreJavaWrapper']/field[@name='ARTIFACT_ID']"
		[global::Android.Runtime.Register ("ARTIFACT_ID")]
		public const string ArtifactId = (string) "mag-core-java-wrapper";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagCoreJavaWrapper']/field[@name='GROUP_ID']"
		[global::Android.Runtime.Register ("GROUP_ID")]
		public const string GroupId = (string) "nl.teltarex";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagCoreJavaWrapper']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Mag.Core.Wrapper.MagCoreJavaWrapper? Instance {
			// Reads the Java static field on every access rather than caching the wrapper.
			get {
				const string __id = "INSTANCE.Lnl/teltarex/mag/core/java/wrapper/MagCoreJavaWrapper;";
				// GetObjectValue returns a local reference to the field's current value.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps that reference with ownership transferred. A null field gives null.
				return global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.MagCoreJavaWrapper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagCoreJavaWrapper']/field[@name='LIBRARY_VERSION']"
		[global::Android.Runtime.Register ("LIBRARY_VERSION")]
		public const string LibraryVersion = (string) "1.0.0";
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='MagCoreJavaWrapper']/field[@name='dependencyNotation']"
		public unsafe string? DependencyNotation {
			// Every read calls the Java getter and copies the result into a new .NET string.
			[global::Android.Runtime.Register ("getDependencyNotation", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDependencyNotation.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string and, with TransferLocalRef, releases the
				// returned local reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
	}
}

/// <summary>
/// Marshalling delegate shapes for JNI callbacks. The first two IntPtr values are the JNI
/// environment and the receiver, and the rest are the method parameters. This one takes two object
/// parameters and returns an object handle, which is what the put callback uses.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Two object parameters with no return value.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// One object parameter returning an object handle. The contains, delete and get callbacks use this
/// shape.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One object parameter with no return value.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One object parameter returning a bool.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Receiver only, returning an object handle. The deleteAll callback uses this shape.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Receiver only with no return value.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

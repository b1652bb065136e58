/*
 * Connects two Java interfaces, a certificate-change listener and a client-certificate manager, to
 * .NET through JNI, in both directions. Each Invoker class wraps a Java object handle. Its public
 * members forward managed calls to Java through method IDs that are looked up once and then
 * cached. Its static n_ methods are the entry points Java calls, and they forward to a managed
 * implementation through delegates that are built on first use. The Implementor turns Java
 * listener callbacks into a .NET EventHandler that receives CertificateChangedEventArgs. Each
 * invoker holds a global class reference created in its constructor and released in Dispose, and
 * every cached method ID is resolved against that reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Java.Security.Cert;

namespace Mag.ClientCertificate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='CertificateChangedListener']"
	[Register ("nl/teltarex/mag/clientcertificate/CertificateChangedListener", DoNotGenerateAcw=true)]
	internal class ICertificateChangedListenerInvoker : global::Java.Lang.Object, ICertificateChangedListener {

		/// <summary>
		/// Peer metadata keyed by the listener's JNI class name; it supplies JniPeerMembers, the
		/// managed peer type and the interface class handle that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/clientcertificate/CertificateChangedListener", typeof (ICertificateChangedListenerInvoker));

		/// <summary>
		/// This is the interface's class handle, used only for the instance check in Validate; it
		/// is separate from class_ref, which is the runtime class of one wrapped object.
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
			// Returns the runtime class of the wrapped object rather than the interface class, so
			// lookups that use ThresholdClass see the concrete Java type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, against which method IDs are
		/// resolved. It must be global because a local reference would expire when the
		/// constructor's JNI frame ends. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw handle to a managed ICertificateChangedListener, passing the caller's
		/// ownership choice through unchanged.
		/// </summary>
		public static new ICertificateChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICertificateChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership of the handle. A handle whose object
		/// does not implement the interface throws InvalidCastException, and the message reports
		/// the object's actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "nl.teltarex.mag.clientcertificate.CertificateChangedListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference at most once; zeroing the field makes a repeated
		/// Dispose skip the delete. The base disposal runs last and releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so an incompatible handle is
		/// rejected before this wrapper owns it.
		/// </summary>
		public ICertificateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame; it is
			// promoted to a global reference and the local one is deleted to free its slot in the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached for the whole process; null until Java first asks for the handler.
		/// </summary>
		static Delegate? cb_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it after that. The _JniMarshal_PPLL_V cast fixes the
		/// native shape: JNI env, this, two object references, void return.
		/// </summary>
		static Delegate GetCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ == null)
				cb_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_);
			return cb_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_;
		}

		/// <summary>
		/// Java calls this when a Java-side caller invokes certificateChanged on a managed
		/// listener. All three handles use DoNotTransfer because the references belong to the
		/// caller's JNI frame. The ! operators do no runtime check, so whatever GetObject returns
		/// for each argument is passed to the listener as is.
		/// </summary>
		static void n_CertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate, IntPtr native_privateKey)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.ICertificateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Cert.Certificate? certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey? privateKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_privateKey, JniHandleOwnership.DoNotTransfer);
			__this.CertificateChanged (certificate!, privateKey!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='CertificateChangedListener']/method[@name='certificateChanged' and count(parameter)=2 and parameter[1][@type='java.security.cert.Certificate'] and parameter[2][@type='java.security.PrivateKey']]"
		public unsafe void CertificateChanged (global::Java.Security.Cert.Certificate? certificate, global::Java.Security.IPrivateKey? privateKey)
		{
			// Looked up lazily against class_ref using the JNI signature: a Certificate and a
			// PrivateKey in, void out. Later calls reuse the cached ID.
			if (id_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ == IntPtr.Zero)
				id_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ = JNIEnv.GetMethodID (class_ref, "certificateChanged", "(Ljava/security/cert/Certificate;Ljava/security/PrivateKey;)V");
			// Two-slot argument buffer on the stack, filled in the parameter order of the Java
			// method.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument becomes a zero handle, which Java receives as null.
			__args [0] = new JValue (certificate is null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
			__args [1] = new JValue (privateKey is null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
			// Dispatches virtually on the wrapped Java object, so any Java implementation of the
			// interface receives the call.
			JNIEnv.CallVoidMethod  (Handle, id_certificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/class[@name='CertificateChangedEventArgs']"
	public class CertificateChangedEventArgs : global::System.EventArgs {
		/// <summary>
		/// The fields are not checked for null. The implementor passes Java arguments through with
		/// !, so either value can still be null at run time.
		/// </summary>
		global::Java.Security.Cert.Certificate certificate;
		global::Java.Security.IPrivateKey privateKey;
		public CertificateChangedEventArgs (global::Java.Security.Cert.Certificate certificate, global::Java.Security.IPrivateKey privateKey)
		{
			this.certificate = certificate;
			this.privateKey = privateKey;
		}
		public global::Java.Security.Cert.Certificate Certificate => certificate;
		public global::Java.Security.IPrivateKey PrivateKey => privateKey;
	}

	/// <summary>
	/// Java-side peer class whose callbacks are routed into this managed object; the constructor
	/// creates it, and Handler is invoked on each callback.
	/// </summary>
	[global::Android.Runtime.Register("mono/nl/teltarex/mag/clientcertificate/CertificateChangedListenerImplementor")]
	internal sealed class ICertificateChangedListenerImplementor : global::Java.Lang.Object, global::Mag.ClientCertificate.ICertificateChangedListener {

		/// <summary>
		/// Passed as the sender argument to every Handler invocation; fixed at construction.
		/// </summary>
		object sender;
	/// <summary>
	/// Multicast delegate; null means no subscriber is left, which __IsEmpty reports.
	/// </summary>
	public System.EventHandler<CertificateChangedEventArgs>? Handler;
		/// <summary>
		/// Creation is split in two: the handle from StartCreateInstance goes to the base
		/// constructor with TransferLocalRef, so the wrapper takes over that local reference.
		/// </summary>
		public ICertificateChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/nl/teltarex/mag/clientcertificate/CertificateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the handle that the base constructor has
			// already stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void CertificateChanged (global::Java.Security.Cert.Certificate? certificate, global::Java.Security.IPrivateKey? privateKey)
		{
			// Copying Handler to a local first means a concurrent unsubscribe between the null
			// check and the call cannot make the call go to null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new CertificateChangedEventArgs (certificate!, privateKey!));
		}

		/// <summary>
		/// True once every handler has been removed, for example after the only subscriber
		/// unsubscribes, leaving Handler null.
		/// </summary>
		internal static bool __IsEmpty (ICertificateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']"
	[Register ("nl/teltarex/mag/clientcertificate/ClientCertificateManager", DoNotGenerateAcw=true)]
	internal class IClientCertificateManagerInvoker : global::Java.Lang.Object, IClientCertificateManager {

		/// <summary>
		/// Peer metadata for the manager interface; it plays the same role as in the listener
		/// invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/clientcertificate/ClientCertificateManager", typeof (IClientCertificateManagerInvoker));

		/// <summary>
		/// Interface class handle, used only by Validate.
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
			// Returns the wrapped object's runtime class, as in the listener invoker.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class that every cached method ID below is resolved
		/// against; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a handle to a managed IClientCertificateManager with the ownership given by the
		/// caller.
		/// </summary>
		public static new IClientCertificateManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClientCertificateManager> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement the manager interface, reporting the
		/// actual class in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "nl.teltarex.mag.clientcertificate.ClientCertificateManager"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref only when set and then zeroes it, so a second Dispose does not delete
		/// it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates first, then promotes the object's class to a global reference and drops the
		/// local one.
		/// </summary>
		public IClientCertificateManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the getter entry point; built once per process.
		/// </summary>
		static Delegate? cb_getClientCertificate;
#pragma warning disable 0169
		static Delegate GetGetClientCertificateHandler ()
		{
			if (cb_getClientCertificate == null)
				cb_getClientCertificate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientCertificate);
			return cb_getClientCertificate;
		}

		/// <summary>
		/// Java-to-managed getter: reads ClientCertificate from the managed implementation and
		/// hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetClientCertificate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ClientCertificate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first read.
		/// </summary>
		IntPtr id_getClientCertificate;
		public unsafe global::Java.Security.Cert.Certificate? ClientCertificate {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='getClientCertificate' and count(parameter)=0]"
			get {
				if (id_getClientCertificate == IntPtr.Zero)
					id_getClientCertificate = JNIEnv.GetMethodID (class_ref, "getClientCertificate", "()Ljava/security/cert/Certificate;");
				// The Java return is a local reference; TransferLocalRef lets the wrapper take it
				// over, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (JNIEnv.CallObjectMethod (Handle, id_getClientCertificate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_hasClientCertificate;
#pragma warning disable 0169
		static Delegate GetHasClientCertificateHandler ()
		{
			if (cb_hasClientCertificate == null)
				cb_hasClientCertificate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasClientCertificate);
			return cb_hasClientCertificate;
		}

		/// <summary>
		/// Java-to-managed entry that returns the implementation's HasClientCertificate value
		/// directly.
		/// </summary>
		static bool n_HasClientCertificate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasClientCertificate;
		}
#pragma warning restore 0169

		IntPtr id_hasClientCertificate;
		public unsafe bool HasClientCertificate {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='hasClientCertificate' and count(parameter)=0]"
			get {
				if (id_hasClientCertificate == IntPtr.Zero)
					id_hasClientCertificate = JNIEnv.GetMethodID (class_ref, "hasClientCertificate", "()Z");
				// Each read calls into Java; the result is not cached.
				return JNIEnv.CallBooleanMethod (Handle, id_hasClientCertificate);
			}
		}

		static Delegate? cb_getPrivateKey;
#pragma warning disable 0169
		static Delegate GetGetPrivateKeyHandler ()
		{
			if (cb_getPrivateKey == null)
				cb_getPrivateKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivateKey);
			return cb_getPrivateKey;
		}

		static IntPtr n_GetPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The private key is returned to Java as a fresh local reference, just like the
			// certificate getter.
			return JNIEnv.ToLocalJniHandle (__this.PrivateKey);
		}
#pragma warning restore 0169

		IntPtr id_getPrivateKey;
		public unsafe global::Java.Security.IPrivateKey? PrivateKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='getPrivateKey' and count(parameter)=0]"
			get {
				if (id_getPrivateKey == IntPtr.Zero)
					id_getPrivateKey = JNIEnv.GetMethodID (class_ref, "getPrivateKey", "()Ljava/security/PrivateKey;");
				// As with ClientCertificate, the returned local reference is handed to the
				// wrapper; a Java null comes back as a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (JNIEnv.CallObjectMethod (Handle, id_getPrivateKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_Handler ()
		{
			if (cb_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ == null)
				cb_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_);
			return cb_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_;
		}

		/// <summary>
		/// Entry point for Java registering a listener with a managed manager; the listener handle
		/// is wrapped without taking ownership.
		/// </summary>
		static void n_AddClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mag.ClientCertificate.ICertificateChangedListener? listener = global::Java.Lang.Object.GetObject<global::Mag.ClientCertificate.ICertificateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddClientCertificateChangedListener (listener!);
		}
#pragma warning restore 0169

		IntPtr id_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='addClientCertificateChangedListener' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.clientcertificate.CertificateChangedListener']]"
		public unsafe void AddClientCertificateChangedListener (global::Mag.ClientCertificate.ICertificateChangedListener listener)
		{
			if (id_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ == IntPtr.Zero)
				id_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ = JNIEnv.GetMethodID (class_ref, "addClientCertificateChangedListener", "(Lnl/teltarex/mag/clientcertificate/CertificateChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Java receives the listener's own handle, so passing the same wrapper again to the
			// remove method gives Java the same object.
			__args [0] = new JValue (listener is null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_, __args);
		}

		/// <summary>
		/// Delegate for the void, argument-free key-pair entry point.
		/// </summary>
		static Delegate? cb_createNewKeyPair;
#pragma warning disable 0169
		static Delegate GetCreateNewKeyPairHandler ()
		{
			if (cb_createNewKeyPair == null)
				cb_createNewKeyPair = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CreateNewKeyPair);
			return cb_createNewKeyPair;
		}

		/// <summary>
		/// Forwards a Java call straight to the managed implementation; it has no arguments or
		/// result to marshal.
		/// </summary>
		static void n_CreateNewKeyPair (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateNewKeyPair ();
		}
#pragma warning restore 0169

		IntPtr id_createNewKeyPair;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='createNewKeyPair' and count(parameter)=0]"
		public unsafe void CreateNewKeyPair ()
		{
			if (id_createNewKeyPair == IntPtr.Zero)
				id_createNewKeyPair = JNIEnv.GetMethodID (class_ref, "createNewKeyPair", "()V");
			// Overload without an argument buffer, matching the "()V" signature.
			JNIEnv.CallVoidMethod  (Handle, id_createNewKeyPair);
		}

		static Delegate? cb_generateSHA512WithRSASignature_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerateSHA512WithRSASignature_arrayBHandler ()
		{
			if (cb_generateSHA512WithRSASignature_arrayB == null)
				cb_generateSHA512WithRSASignature_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateSHA512WithRSASignature_arrayB);
			return cb_generateSHA512WithRSASignature_arrayB;
		}

		/// <summary>
		/// Java's byte array is copied into a new managed array, the implementation signs it, and
		/// the result is converted into a new Java array. That result is created before data is
		/// copied back into native_data, so any in-place change the implementation made to the
		/// input also reaches the Java caller.
		/// </summary>
		static IntPtr n_GenerateSHA512WithRSASignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.GenerateSHA512WithRSASignature (data!));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_generateSHA512WithRSASignature_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='generateSHA512WithRSASignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		public unsafe byte[]? GenerateSHA512WithRSASignature (byte[]? data)
		{
			if (id_generateSHA512WithRSASignature_arrayB == IntPtr.Zero)
				id_generateSHA512WithRSASignature_arrayB = JNIEnv.GetMethodID (class_ref, "generateSHA512WithRSASignature", "([B)[B");
			// The input is copied into a separate Java array; when data is null, the copy-back and
			// delete below are skipped.
			IntPtr native_data = JNIEnv.NewArray (data);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_data);
			// Converts the Java result with TransferLocalRef, so its local reference is released
			// as part of the conversion.
			var __rsval = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_generateSHA512WithRSASignature_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (data != null) {
				// Copies back after the call so any changes Java made to its copy of the input
				// show in the caller's array, then frees the input's local reference.
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}
			return __rsval;
		}

		static Delegate? cb_getPublicKeyData;
#pragma warning disable 0169
		static Delegate GetGetPublicKeyDataHandler ()
		{
			if (cb_getPublicKeyData == null)
				cb_getPublicKeyData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublicKeyData);
			return cb_getPublicKeyData;
		}

		/// <summary>
		/// Returns the implementation's public-key bytes to Java as a newly created Java array.
		/// </summary>
		static IntPtr n_GetPublicKeyData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetPublicKeyData ());
		}
#pragma warning restore 0169

		IntPtr id_getPublicKeyData;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='getPublicKeyData' and count(parameter)=0]"
		public unsafe byte[]? GetPublicKeyData ()
		{
			if (id_getPublicKeyData == IntPtr.Zero)
				id_getPublicKeyData = JNIEnv.GetMethodID (class_ref, "getPublicKeyData", "()[B");
			// Signature "()[B"; the returned Java array is copied into a managed byte[] and its
			// local reference is handed over during the conversion.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPublicKeyData), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_;
#pragma warning disable 0169
		static Delegate GetInvokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ == null)
				cb_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InvokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_);
			return cb_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_;
		}

		/// <summary>
		/// Only privateKey carries the ! operator; certificate is passed on with its nullable type,
		/// so the implementation's signature accepts a null certificate here.
		/// </summary>
		static void n_InvokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate, IntPtr native_privateKey)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Cert.Certificate? certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.IPrivateKey? privateKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_privateKey, JniHandleOwnership.DoNotTransfer);
			__this.InvokeClientCertificateChanged (certificate, privateKey!);
		}
#pragma warning restore 0169

		IntPtr id_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='invokeClientCertificateChanged' and count(parameter)=2 and parameter[1][@type='java.security.cert.Certificate'] and parameter[2][@type='java.security.PrivateKey']]"
		public unsafe void InvokeClientCertificateChanged (global::Java.Security.Cert.Certificate? certificate, global::Java.Security.IPrivateKey? privateKey)
		{
			if (id_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ == IntPtr.Zero)
				id_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_ = JNIEnv.GetMethodID (class_ref, "invokeClientCertificateChanged", "(Ljava/security/cert/Certificate;Ljava/security/PrivateKey;)V");
			// The two arguments go in declared order: certificate first, then private key.
			JValue* __args = stackalloc JValue [2];
			// Null arguments become zero handles, so Java sees null for either one.
			__args [0] = new JValue (certificate is null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
			__args [1] = new JValue (privateKey is null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_invokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_, __args);
		}

		static Delegate? cb_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_Handler ()
		{
			if (cb_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ == null)
				cb_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_);
			return cb_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_;
		}

		/// <summary>
		/// Mirrors the add entry point: the Java listener handle is wrapped without ownership and
		/// forwarded for removal.
		/// </summary>
		static void n_RemoveClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mag.ClientCertificate.ICertificateChangedListener? listener = global::Java.Lang.Object.GetObject<global::Mag.ClientCertificate.ICertificateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveClientCertificateChangedListener (listener!);
		}
#pragma warning restore 0169

		IntPtr id_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='removeClientCertificateChangedListener' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.clientcertificate.CertificateChangedListener']]"
		public unsafe void RemoveClientCertificateChangedListener (global::Mag.ClientCertificate.ICertificateChangedListener listener)
		{
			if (id_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ == IntPtr.Zero)
				id_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeClientCertificateChangedListener", "(Lnl/teltarex/mag/clientcertificate/CertificateChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Java compares listeners by the object it receives, so removal uses the handle of the
			// wrapper that was passed in.
			__args [0] = new JValue (listener is null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_, __args);
		}

		static Delegate? cb_removeKeyMaterial;
#pragma warning disable 0169
		static Delegate GetRemoveKeyMaterialHandler ()
		{
			if (cb_removeKeyMaterial == null)
				cb_removeKeyMaterial = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveKeyMaterial);
			return cb_removeKeyMaterial;
		}

		/// <summary>
		/// Forwards Java's call to the implementation's RemoveKeyMaterial; nothing is marshalled.
		/// </summary>
		static void n_RemoveKeyMaterial (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveKeyMaterial ();
		}
#pragma warning restore 0169

		IntPtr id_removeKeyMaterial;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='removeKeyMaterial' and count(parameter)=0]"
		public unsafe void RemoveKeyMaterial ()
		{
			if (id_removeKeyMaterial == IntPtr.Zero)
				id_removeKeyMaterial = JNIEnv.GetMethodID (class_ref, "removeKeyMaterial", "()V");
			// Calls the Java method with no arguments; any Java exception it throws surfaces
			// through JNIEnv.
			JNIEnv.CallVoidMethod  (Handle, id_removeKeyMaterial);
		}

		static Delegate? cb_storeClientCertificate_Ljava_security_cert_Certificate_;
#pragma warning disable 0169
		static Delegate GetStoreClientCertificate_Ljava_security_cert_Certificate_Handler ()
		{
			if (cb_storeClientCertificate_Ljava_security_cert_Certificate_ == null)
				cb_storeClientCertificate_Ljava_security_cert_Certificate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreClientCertificate_Ljava_security_cert_Certificate_);
			return cb_storeClientCertificate_Ljava_security_cert_Certificate_;
		}

		/// <summary>
		/// The certificate handle is wrapped without ownership and passed on as nullable, so a Java
		/// null reaches the implementation as null.
		/// </summary>
		static void n_StoreClientCertificate_Ljava_security_cert_Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate)
		{
			var __this = global::Java.Lang.Object.GetObject<Mag.ClientCertificate.IClientCertificateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Cert.Certificate? certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer);
			__this.StoreClientCertificate (certificate);
		}
#pragma warning restore 0169

		IntPtr id_storeClientCertificate_Ljava_security_cert_Certificate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='storeClientCertificate' and count(parameter)=1 and parameter[1][@type='java.security.cert.Certificate']]"
		public unsafe void StoreClientCertificate (global::Java.Security.Cert.Certificate? certificate)
		{
			// Signature: one Certificate in, void out; looked up once per instance.
			if (id_storeClientCertificate_Ljava_security_cert_Certificate_ == IntPtr.Zero)
				id_storeClientCertificate_Ljava_security_cert_Certificate_ = JNIEnv.GetMethodID (class_ref, "storeClientCertificate", "(Ljava/security/cert/Certificate;)V");
			JValue* __args = stackalloc JValue [1];
			// A null certificate becomes a zero handle, so Java is called with null rather than
			// skipped.
			__args [0] = new JValue (certificate is null ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_storeClientCertificate_Ljava_security_cert_Certificate_, __args);
		}

	}
}

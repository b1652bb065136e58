/*
 * Managed peer of the Java class lansavan.okhttp.LoggerInterceptor, which implements OkHttp's
 * Interceptor. The public constructor creates the Java object from an ILogger. Intercept,
 * LogResponse and LogException call the Java methods through _members, which finds each one by a
 * "name.signature" key. Each method also has a static n_ callback and a handler, so Java can call
 * into the managed virtual methods and reach a managed subclass's override. In every call, handles
 * of managed arguments are passed without ownership, and the arguments are kept alive until the
 * Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Lansavan.OkHttp {
	// Metadata.xml XPath class reference: path="/api/package[@name='lansavan.okhttp']/class[@name='LoggerInterceptor']"
	[global::Android.Runtime.Register ("lansavan/okhttp/LoggerInterceptor", DoNotGenerateAcw=true)]
	public partial class LoggerInterceptor : global::Java.Lang.Object, global::Square.OkHttp3.IInterceptor {
		/// <summary>
		/// Binds to the Java class "lansavan/okhttp/LoggerInterceptor", which does the interception
		/// and timing.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("lansavan/okhttp/LoggerInterceptor", typeof (LoggerInterceptor));

		/// <summary>
		/// Declared with new to hide the base class_ref; it yields this class's JNI class handle
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the declared class, unlike ILoggerInvoker, which uses the instance's class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected LoggerInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		
		static Delegate? cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_;
		static Delegate GetLogException_Lokhttp3_Request_JLjava_lang_Exception_Handler ()
		{
			if (cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_ == null)
				cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_LogException_Lokhttp3_Request_JLjava_lang_Exception_);
			return cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_;
		}

		/// <summary>
		/// Java-to-managed entry. It wraps the handles without taking ownership and calls the
		/// virtual LogException, so an override runs.
		/// </summary>
		static void n_LogException_Lokhttp3_Request_JLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Lansavan.OkHttp.LoggerInterceptor? __this = global::Java.Lang.Object.GetObject<global::Lansavan.OkHttp.LoggerInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkHttp3.Request? p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.LogException (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("LogException", "(Lokhttp3/Request;JLjava/lang/Exception;)V", "GetLogException_Lokhttp3_Request_JLjava_lang_Exception_Handler")]
		public virtual unsafe void LogException (global::Square.OkHttp3.Request? p0, long p1, global::Java.Lang.Exception? p2)
		{
			// The "name.signature" form is the key InstanceMethods uses to find and cache the
			// method ID.
			const string __id = "LogException.(Lokhttp3/Request;JLjava/lang/Exception;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 and p2 reachable until the Java call returns, so their handles stay
				// valid while Java uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_LogResponse_Lokhttp3_Request_JLokhttp3_Response_;
		static Delegate GetLogResponse_Lokhttp3_Request_JLokhttp3_Response_Handler ()
		{
			if (cb_LogResponse_Lokhttp3_Request_JLokhttp3_Response_ == null)
				cb_LogResponse_Lokhttp3_Request_JLokhttp3_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_LogResponse_Lokhttp3_Request_JLokhttp3_Response_);
			return cb_LogResponse_Lokhttp3_Request_JLokhttp3_Response_;
		}

		/// <summary>
		/// Same path as the LogException callback, but the last handle is wrapped as a Response.
		/// </summary>
		static void n_LogResponse_Lokhttp3_Request_JLokhttp3_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Lansavan.OkHttp.LoggerInterceptor? __this = global::Java.Lang.Object.GetObject<global::Lansavan.OkHttp.LoggerInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkHttp3.Request? p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkHttp3.Response? p2 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.LogResponse (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("LogResponse", "(Lokhttp3/Request;JLokhttp3/Response;)V", "GetLogResponse_Lokhttp3_Request_JLokhttp3_Response_Handler")]
		public virtual unsafe void LogResponse (global::Square.OkHttp3.Request? p0, long p1, global::Square.OkHttp3.Response? p2)
		{
			// Key for the Java method LogResponse taking Request, long and Response.
			const string __id = "LogResponse.(Lokhttp3/Request;JLokhttp3/Response;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The base is given a zero handle, and the Java object is created below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lmag/okhttp/Logger;)V", "")]
		public unsafe LoggerInterceptor (global::Lansavan.OkHttp.ILogger? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction already attached a handle, no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the runtime type from GetType() rather than a fixed type, so creation is
				// keyed to the actual class of this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmag/okhttp/Logger;)V", GetType (), __args);
				// The new local reference must be owned by this peer before FinishCreateInstance
				// runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmag/okhttp/Logger;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_intercept_Lokhttp3_Interceptor_Chain_;
		static Delegate GetIntercept_Lokhttp3_Interceptor_Chain_Handler ()
		{
			// The _JniMarshal_PPL_L shape takes one object handle and returns one: the Chain in,
			// the Response out.
			if (cb_intercept_Lokhttp3_Interceptor_Chain_ == null)
				cb_intercept_Lokhttp3_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Intercept_Lokhttp3_Interceptor_Chain_);
			return cb_intercept_Lokhttp3_Interceptor_Chain_;
		}

		static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Lansavan.OkHttp.LoggerInterceptor? __this = global::Java.Lang.Object.GetObject<global::Lansavan.OkHttp.LoggerInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkHttp3.IInterceptorChain? p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed Response becomes a new local reference, which is handed back to Java as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Intercept (p0));
		}

		[global::Android.Runtime.Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
		public virtual unsafe global::Square.OkHttp3.Response? Intercept (global::Square.OkHttp3.IInterceptorChain? p0)
		{
			const string __id = "intercept.(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is transferred to the new managed Response, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the chain reachable until the Java call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}

/*
 * Declares the managed form of the Java interface lansavan.okhttp.Logger, and an invoker class
 * that wraps any Java object implementing it. Calls run in both directions. Managed callers go
 * through Log and LogException, which look up a JNI method ID on the wrapped object's class and
 * call it. Java callers enter through the static n_ methods, whose delegates the runtime gets from
 * the handler methods named in each Register attribute. An invoker must be constructed before any
 * call, because the method lookups use the class reference the constructor creates, and Dispose
 * releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Lansavan.OkHttp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='lansavan.okhttp']/interface[@name='Logger']"
	[Register ("lansavan/okhttp/Logger", "", "Lansavan.OkHttp.ILoggerInvoker")]
	public partial interface ILogger : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='lansavan.okhttp']/interface[@name='Logger']/method[@name='Log' and count(parameter)=3 and parameter[1][@type='okhttp3.Request'] and parameter[2][@type='long'] and parameter[3][@type='okhttp3.Response']]"
		[Register ("Log", "(Lokhttp3/Request;JLokhttp3/Response;)V", "GetLog_Lokhttp3_Request_JLokhttp3_Response_Handler:Lansavan.OkHttp.ILoggerInvoker, Lansavan.OkHttp")]
		void Log (global::Square.OkHttp3.Request? p0, long p1, global::Square.OkHttp3.Response? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='lansavan.okhttp']/interface[@name='Logger']/method[@name='LogException' and count(parameter)=3 and parameter[1][@type='okhttp3.Request'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.Exception']]"
		[Register ("LogException", "(Lokhttp3/Request;JLjava/lang/Exception;)V", "GetLogException_Lokhttp3_Request_JLjava_lang_Exception_Handler:Lansavan.OkHttp.ILoggerInvoker, Lansavan.OkHttp")]
		void LogException (global::Square.OkHttp3.Request? p0, long p1, global::Java.Lang.Exception? p2);
	}

	[global::Android.Runtime.Register ("lansavan/okhttp/Logger", DoNotGenerateAcw=true)]
	internal partial class ILoggerInvoker : global::Java.Lang.Object, ILogger {
		/// <summary>
		/// Binds to the Java interface "lansavan/okhttp/Logger" for wrapping Java-side logger
		/// objects.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("lansavan/okhttp/Logger", typeof (ILoggerInvoker));

		/// <summary>
		/// This is the interface class itself, used only to test instances in Validate. class_ref,
		/// by contrast, is the concrete class of the wrapped object.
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
			// Reports the wrapped object's concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. The constructor sets it, Dispose
		/// releases it, and it is zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle typed as ILogger. transfer states whether the caller
		/// hands over ownership of the reference.
		/// </summary>
		public static ILogger? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogger> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement
		/// lansavan.okhttp.Logger throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "lansavan.okhttp.Logger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the delete, so the
			// global reference is freed only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference stops being valid once the current native call returns, so the
			// class is promoted to a global reference and the local one is zaldenia at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_Log_Lokhttp3_Request_JLokhttp3_Response_;
		/// <summary>
		/// Creates the callback delegate on first request and returns the same instance afterwards.
		/// The Register attribute on ILogger.Log names this method.
		/// </summary>
		static Delegate GetLog_Lokhttp3_Request_JLokhttp3_Response_Handler ()
		{
			if (cb_Log_Lokhttp3_Request_JLokhttp3_Response_ == null)
				cb_Log_Lokhttp3_Request_JLokhttp3_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_Log_Lokhttp3_Request_JLokhttp3_Response_);
			return cb_Log_Lokhttp3_Request_JLokhttp3_Response_;
		}

		/// <summary>
		/// Java calls land here. Handles are wrapped with DoNotTransfer because the references
		/// belong to the JNI call. Dispatching through the interface reaches whichever managed
		/// object backs the Java receiver.
		/// </summary>
		static void n_Log_Lokhttp3_Request_JLokhttp3_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Lansavan.OkHttp.ILogger? __this = global::Java.Lang.Object.GetObject<global::Lansavan.OkHttp.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkHttp3.Request? p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkHttp3.Response? p2 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Log (p0, p1, p2);
		}

		/// <summary>
		/// Cached per instance; zero until the first Log call looks it up.
		/// </summary>
		IntPtr id_Log_Lokhttp3_Request_JLokhttp3_Response_;
		public unsafe void Log (global::Square.OkHttp3.Request? p0, long p1, global::Square.OkHttp3.Response? p2)
		{
			// The signature reads: Request, long (J), Response, returning void (V).
			if (id_Log_Lokhttp3_Request_JLokhttp3_Response_ == IntPtr.Zero)
				id_Log_Lokhttp3_Request_JLokhttp3_Response_ = JNIEnv.GetMethodID (class_ref, "Log", "(Lokhttp3/Request;JLokhttp3/Response;)V");
			// Argument order must match the JNI signature, and the buffer lives only for this
			// call.
			JValue* __args = stackalloc JValue [3];
			// A null managed argument is passed as a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_Log_Lokhttp3_Request_JLokhttp3_Response_, __args);
		}

		static Delegate? cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_;
		static Delegate GetLogException_Lokhttp3_Request_JLjava_lang_Exception_Handler ()
		{
			if (cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_ == null)
				cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_LogException_Lokhttp3_Request_JLjava_lang_Exception_);
			return cb_LogException_Lokhttp3_Request_JLjava_lang_Exception_;
		}

		static void n_LogException_Lokhttp3_Request_JLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Lansavan.OkHttp.ILogger? __this = global::Java.Lang.Object.GetObject<global::Lansavan.OkHttp.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Square.OkHttp3.Request? p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.LogException (p0, p1, p2);
		}

		/// <summary>
		/// Cached per instance, the same way as the Log method ID.
		/// </summary>
		IntPtr id_LogException_Lokhttp3_Request_JLjava_lang_Exception_;
		public unsafe void LogException (global::Square.OkHttp3.Request? p0, long p1, global::Java.Lang.Exception? p2)
		{
			if (id_LogException_Lokhttp3_Request_JLjava_lang_Exception_ == IntPtr.Zero)
				id_LogException_Lokhttp3_Request_JLjava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "LogException", "(Lokhttp3/Request;JLjava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// The exception is cast to Throwable to reach its handle. Its slot in the signature is
			// still java.lang.Exception.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_LogException_Lokhttp3_Request_JLjava_lang_Exception_, __args);
		}

	}
}

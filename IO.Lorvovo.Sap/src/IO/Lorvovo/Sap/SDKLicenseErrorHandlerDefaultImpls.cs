/*
 * Exposes the static handle method of the Java class SDKLicenseErrorHandler$DefaultImpls, which
 * takes the handler as an explicit first argument. Calls go through _members.StaticMethods using a
 * combined "name.signature" string instead of a method ID cached in this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sap {
	[global::Android.Runtime.Register ("io/lorvovo/sap/SDKLicenseErrorHandler$DefaultImpls", DoNotGenerateAcw = true)]
	public sealed class SDKLicenseErrorHandlerDefaultImpls : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sap/SDKLicenseErrorHandler$DefaultImpls", typeof (SDKLicenseErrorHandlerDefaultImpls));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SDKLicenseErrorHandlerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the Java static method whose first parameter is the handler itself, followed by
		/// the two ints and the message.
		/// </summary>
		[global::Android.Runtime.Register ("handle", "(Lio/lorvovo/sap/SDKLicenseErrorHandler;IILjava/lang/String;)V", "")]
		public static unsafe void Handle (global::IO.Lorvovo.Sap.ISDKLicenseErrorHandler _this, int status, int feature, string errorMessage)
		{
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null handler is sent as a Java null.
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (status);
				__args [2] = new JniArgumentValue (feature);
				__args [3] = new JniArgumentValue (native_errorMessage);
				// The key is the method name and JNI signature joined by a dot.
				_members.StaticMethods.InvokeVoidMethod ("handle.(Lio/lorvovo/sap/SDKLicenseErrorHandler;IILjava/lang/String;)V", __args);
			} finally {
				// Running in finally frees the Java string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_errorMessage);
				// Keeps _this reachable until the Java call has finished, so its handle stays
				// valid throughout.
				GC.KeepAlive (_this);
			}
		}

	}
}

/*
 * Wraps a Java action type so C# can build one from a JSON object and read its two long values
 * over JNI. The static factory calls a Java static method and wraps the returned reference, while
 * the two getters call Java instance methods. Static handler methods and the n_ entry points
 * behind them let Java reach managed overrides of the getters. All calls go through the shared
 * _members table keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android.Personalization {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackTimerAction']"
	[global::Android.Runtime.Register ("com/velrara/android/personalization/CallbackTimerAction", DoNotGenerateAcw=true)]
	public unsafe class CallbackTimerAction : global::Com.Velrara.Android.Personalization.AbstractAction {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackTimerAction']/method[@name='getCallbackActionFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("getCallbackActionFromJson", "(Lorg/json/JSONObject;)Lcom/velrara/android/personalization/CallbackTimerAction;", "")]
		public static unsafe global::Com.Velrara.Android.Personalization.CallbackTimerAction GetCallbackActionFromJson (global::Org.Json.JSONObject p0)
		{
			// The empty third Register argument means no handler exists, since a static method
			// cannot be overridden; the signature takes an org.json.JSONObject and returns
			// CallbackTimerAction.
			const string __id = "getCallbackActionFromJson.(Lorg/json/JSONObject;)Lcom/velrara/android/personalization/CallbackTimerAction;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StaticMethods invokes on the Java class itself, so no instance is involved; the next
			// line takes over the returned local reference, and a zero handle gives null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackTimerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// p0 stays reachable until the Java method has finished reading the JSON object
			// through its handle.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackTimerAction']/method[@name='getCallbackTimestampMillis' and count(parameter)=0]"
		public virtual unsafe long CallbackTimestampMillis {
			[global::Android.Runtime.Register ("getCallbackTimestampMillis", "()J", "GetGetCallbackTimestampMillisHandler")]
			get {
				// "()J" means no arguments and a Java long, a 64-bit value that maps directly to a
				// C# long.
				const string __id = "getCallbackTimestampMillis.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackTimerAction']/method[@name='getCsaNumber' and count(parameter)=0]"
		public virtual unsafe long CsaNumber {
			[global::Android.Runtime.Register ("getCsaNumber", "()J", "GetGetCsaNumberHandler")]
			get {
				const string __id = "getCsaNumber.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		static Delegate cb_getCallbackTimestampMillis;
#pragma warning disable 0169
		static Delegate GetGetCallbackTimestampMillisHandler ()
		{
			if (cb_getCallbackTimestampMillis == null)
				cb_getCallbackTimestampMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCallbackTimestampMillis);
			return cb_getCallbackTimestampMillis;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides CallbackTimestampMillis; the receiver
		/// is borrowed with DoNotTransfer and the value is returned without conversion.
		/// </summary>
		static long n_GetCallbackTimestampMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.CallbackTimerAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackTimerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CallbackTimestampMillis;
		}
#pragma warning restore 0169

		static Delegate cb_getCsaNumber;
#pragma warning disable 0169
		static Delegate GetGetCsaNumberHandler ()
		{
			if (cb_getCsaNumber == null)
				cb_getCsaNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCsaNumber);
			return cb_getCsaNumber;
		}

		/// <summary>
		/// Same shape as the timestamp entry point, serving managed overrides of CsaNumber.
		/// </summary>
		static long n_GetCsaNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.CallbackTimerAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackTimerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CsaNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lookup table for com/velrara/android/personalization/CallbackTimerAction; the factory
		/// and both getters use it, so method IDs are found once per class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/personalization/CallbackTimerAction", typeof (CallbackTimerAction));
		internal static new global::System.IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object; with no public constructor here, instances come from
		/// GetCallbackActionFromJson or from references handed over by Java.
		/// </summary>
		protected CallbackTimerAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

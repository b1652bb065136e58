/*
 * Exposes a Java event class to C# as an abstract managed peer, and lets managed subclasses
 * override its Java methods. Calls from C# go through the shared _members table, which finds each
 * Java method by name and JNI signature. Calls from Java into overridden members run the reverse
 * path: a cached n_ callback finds the managed peer for the Java object and calls the C# member. A
 * subclass must implement CalcPayload. AbstractEventInvoker covers Java instances that have no
 * managed subclass by forwarding that abstract method back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']"
	[global::Android.Runtime.Register ("com/velrara/android/events/AbstractEvent", DoNotGenerateAcw=true)]
	public abstract partial class AbstractEvent : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table, so it stays valid
		/// for as long as the type is loaded.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type at which this binding stops, so that it can tell whether the runtime type
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this peer
		/// takes over the JNI reference or makes its own.
		/// </summary>
		protected AbstractEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/constructor[@name='AbstractEvent' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.velrara.android.DataCaptureType'] and parameter[3][@type='long']]"
		[Register (".ctor", "(JLcom/velrara/android/DataCaptureType;J)V", "")]
		protected unsafe AbstractEvent (long p0, global::Com.Velrara.Android.DataCaptureType? p1, long p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature string must match the Java constructor exactly, or the method lookup
			// fails at run time.
			const string __id = "(JLcom/velrara/android/DataCaptureType;J)V";
			// A nonzero handle means a Java-side constructor is already building this object and
			// has attached its peer, so creating a second Java instance here would make a
			// duplicate.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			// A null capture type is passed to Java as a null reference, not as a wrapped object.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			// StartCreateInstance receives the runtime type, so a managed subclass gets an
			// instance of its own Java class rather than of AbstractEvent.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle has to be attached before FinishCreateInstance runs the Java constructor,
			// so that any overridden method that constructor calls can already find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# callback. The method named in the Register attribute
		/// builds it on first use and returns the same instance after that.
		/// </summary>
		static Delegate cb_isNavigate;
		static Delegate GetIsNavigateHandler ()
		{
			if (cb_isNavigate == null)
				cb_isNavigate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNavigate);
			return cb_isNavigate;
		}

		/// <summary>
		/// Runs when Java calls isNavigate on an object whose managed class overrides IsNavigate.
		/// DoNotTransfer means the lookup borrows the caller's reference and never frees it.
		/// </summary>
		static bool n_IsNavigate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Events.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Events.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNavigate;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='isNavigate' and count(parameter)=0]"
		public virtual unsafe bool IsNavigate {
			[Register ("isNavigate", "()Z", "GetIsNavigateHandler")]
			get {
				const string __id = "isNavigate.()Z";
				// Virtual dispatch through _members. For a plain AbstractEvent this runs the Java
				// method. For a managed subclass, the Java override calls back into n_IsNavigate.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='getPayload' and count(parameter)=0]"
		public unsafe string Payload {
			[Register ("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler")]
			get {
				const string __id = "getPayload.()Ljava/lang/String;";
				// Payload is not virtual, so it calls the Java getPayload of this class directly.
				// TransferLocalRef lets GetString free the returned local reference once the text
				// has been copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimestampMillis;
		static Delegate GetGetTimestampMillisHandler ()
		{
			if (cb_getTimestampMillis == null)
				cb_getTimestampMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestampMillis);
			return cb_getTimestampMillis;
		}

		static long n_GetTimestampMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Events.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Events.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimestampMillis;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='getTimestampMillis' and count(parameter)=0]"
		public virtual unsafe long TimestampMillis {
			[Register ("getTimestampMillis", "()J", "GetGetTimestampMillisHandler")]
			get {
				// Returns whatever the Java getter produces. A subclass override reaches Java
				// through n_GetTimestampMillis.
				const string __id = "getTimestampMillis.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_calcPayload_J;
		static Delegate GetCalcPayload_JHandler ()
		{
			if (cb_calcPayload_J == null)
				cb_calcPayload_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_CalcPayload_J);
			return cb_calcPayload_J;
		}

		/// <summary>
		/// Bridges Java calls of calcPayload to the managed override. The resulting C# string is
		/// turned into a new Java string reference, which is handed back to the JVM.
		/// </summary>
		static IntPtr n_CalcPayload_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Velrara.Android.Events.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Events.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CalcPayload (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='calcPayload' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("calcPayload", "(J)Ljava/lang/String;", "GetCalcPayload_JHandler")]
		protected abstract string CalcPayload (long p0);

		static Delegate cb_getApplicableConfig_Lcom_velrara_android_Session_;
		static Delegate GetGetApplicableConfig_Lcom_velrara_android_Session_Handler ()
		{
			if (cb_getApplicableConfig_Lcom_velrara_android_Session_ == null)
				cb_getApplicableConfig_Lcom_velrara_android_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetApplicableConfig_Lcom_velrara_android_Session_);
			return cb_getApplicableConfig_Lcom_velrara_android_Session_;
		}

		static long n_GetApplicableConfig_Lcom_velrara_android_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.Events.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Events.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java session arrives here as a null C# argument, and the override must accept
			// that.
			global::Com.Velrara.Android.Session? p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetApplicableConfig (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='getApplicableConfig' and count(parameter)=1 and parameter[1][@type='com.velrara.android.Session']]"
		[Register ("getApplicableConfig", "(Lcom/velrara/android/Session;)J", "GetGetApplicableConfig_Lcom_velrara_android_Session_Handler")]
		protected unsafe virtual long GetApplicableConfig (global::Com.Velrara.Android.Session? p0)
		{
			const string __id = "getApplicableConfig.(Lcom/velrara/android/Session;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null session is sent as a Java null. Otherwise the existing handle is borrowed,
			// with no new reference made.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getObfuscatedValue_Ljava_lang_CharSequence_J;
		static Delegate GetGetObfuscatedValue_Ljava_lang_CharSequence_JHandler ()
		{
			if (cb_getObfuscatedValue_Ljava_lang_CharSequence_J == null)
				cb_getObfuscatedValue_Ljava_lang_CharSequence_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetObfuscatedValue_Ljava_lang_CharSequence_J);
			return cb_getObfuscatedValue_Ljava_lang_CharSequence_J;
		}

		static IntPtr n_GetObfuscatedValue_Ljava_lang_CharSequence_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Velrara.Android.Events.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Events.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI handle that Java receives as the
			// return value. A null result becomes a Java null.
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.GetObfuscatedValueFormatted (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='getObfuscatedValue' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='long']]"
		[Register ("getObfuscatedValue", "(Ljava/lang/CharSequence;J)Ljava/lang/CharSequence;", "GetGetObfuscatedValue_Ljava_lang_CharSequence_JHandler")]
		protected unsafe virtual global::Java.Lang.ICharSequence? GetObfuscatedValueFormatted (global::Java.Lang.ICharSequence? p0, long p1)
		{
			const string __id = "getObfuscatedValue.(Ljava/lang/CharSequence;J)Ljava/lang/CharSequence;";
			// A new local reference is made for the argument. The finally block frees it, so no
			// reference leaks even when the Java call throws.
			var p0_ = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is transferred to the wrapper, so the caller needs
				// no cleanup of the JNI side.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='getObfuscatedValue' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='long']]"
		protected string? GetObfuscatedValue (string? p0, long p1)
		{
			// String convenience overload. It wraps the text in a temporary Java string, calls the
			// CharSequence overload, copies the result back out, and then disposes of the
			// temporary. Null input passes a Java null, and a null result yields null.
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::Java.Lang.ICharSequence? __result = GetObfuscatedValueFormatted (jls_p0, p1);
			var __rsval = __result?.ToString ();
			jls_p0?.Dispose ();
			return __rsval;
		}

		static Delegate cb_getdataCaptureType;
		static Delegate GetGetdataCaptureTypeHandler ()
		{
			if (cb_getdataCaptureType == null)
				cb_getdataCaptureType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetdataCaptureType);
			return cb_getdataCaptureType;
		}

		static IntPtr n_GetdataCaptureType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Events.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Events.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference for Java to own. A null capture
			// type becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.GetdataCaptureType ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='getdataCaptureType' and count(parameter)=0]"
		[Register ("getdataCaptureType", "()Lcom/velrara/android/DataCaptureType;", "GetGetdataCaptureTypeHandler")]
		public virtual unsafe global::Com.Velrara.Android.DataCaptureType? GetdataCaptureType ()
		{
			const string __id = "getdataCaptureType.()Lcom/velrara/android/DataCaptureType;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is wrapped with a transferred local reference. A Java null return gives a
			// null C# value.
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isConfiguredForCapture_Lcom_velrara_android_Session_;
		static Delegate GetIsConfiguredForCapture_Lcom_velrara_android_Session_Handler ()
		{
			if (cb_isConfiguredForCapture_Lcom_velrara_android_Session_ == null)
				cb_isConfiguredForCapture_Lcom_velrara_android_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConfiguredForCapture_Lcom_velrara_android_Session_);
			return cb_isConfiguredForCapture_Lcom_velrara_android_Session_;
		}

		static bool n_IsConfiguredForCapture_Lcom_velrara_android_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.Events.AbstractEvent __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Events.AbstractEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Velrara.Android.Session? p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConfiguredForCapture (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='isConfiguredForCapture' and count(parameter)=1 and parameter[1][@type='com.velrara.android.Session']]"
		[Register ("isConfiguredForCapture", "(Lcom/velrara/android/Session;)Z", "GetIsConfiguredForCapture_Lcom_velrara_android_Session_Handler")]
		public virtual unsafe bool IsConfiguredForCapture (global::Com.Velrara.Android.Session? p0)
		{
			const string __id = "isConfiguredForCapture.(Lcom/velrara/android/Session;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same null handling as in GetApplicableConfig: no session means a Java null argument.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// A single table per class, holding the Java class name and the managed type. Every call
		/// and constructor above finds its Java method ID through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/events/AbstractEvent", typeof (AbstractEvent));
	}

	[global::Android.Runtime.Register ("com/velrara/android/events/AbstractEvent", DoNotGenerateAcw=true)]
	internal class AbstractEventInvoker : AbstractEvent {

		public AbstractEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker returns its own member table, so that its threshold type is the invoker
		/// rather than AbstractEvent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.events']/class[@name='AbstractEvent']/method[@name='calcPayload' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("calcPayload", "(J)Ljava/lang/String;", "GetCalcPayload_JHandler")]
		protected override unsafe string CalcPayload (long p0)
		{
			const string __id = "calcPayload.(J)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the Java implementation of the abstract method on the wrapped object. The
			// returned local reference is freed after it is turned into a C# string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The new modifier hides the base table for code inside the invoker. It is built from the
		/// same Java class but is registered to the invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/velrara/android/events/AbstractEvent", typeof (AbstractEventInvoker));
	}
}

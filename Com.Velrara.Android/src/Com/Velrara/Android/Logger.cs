/*
 * Wraps the Java Logger class so managed code can both call its logging methods and subclass it.
 * Each public virtual member calls the Java method of the same name through the shared _members
 * table, turning a string argument into a temporary local reference. Each Get…Handler method
 * builds and caches, in its static cb_ field, the delegate Java uses when that method runs on a
 * managed subclass, and the matching n_ method finds the managed object for the Java reference and
 * calls the virtual member. A call from either side therefore ends in the most-derived override.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Velrara.Android
{
	[Register("com/velrara/android/Logger", DoNotGenerateAcw = true)]
	public class Logger : Java.Lang.Object
	{
		/// <summary>
		/// Static table for the Java Logger class; LogCatLogger and NullLogger hide it with tables
		/// of their own, so each type resolves its own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/Logger", typeof(Logger));

		/// <summary>
		/// Each cb_ field holds one callback delegate, built on first request by its Get…Handler
		/// method and reused after that. The static field also keeps the delegate reachable for as
		/// long as Java may call it. No lock guards the null check, so two threads may each build
		/// one, and the last write is kept.
		/// </summary>
		static Delegate cb_isLoggingEnabled;
		static Delegate cb_logApiCall_Ljava_lang_String_;
		static Delegate cb_logCollectionDisabled_Ljava_lang_String_;
		static Delegate cb_logConfigurationSent_Ljava_lang_String_;
		static Delegate cb_logDataSent_Ljava_lang_String_;
		static Delegate cb_logEventQueued;
		static Delegate cb_logException_Ljava_lang_Exception_;
		static Delegate cb_logInstrumentationWarning_Ljava_lang_String_;
		static Delegate cb_logInstrumenting_Landroid_view_View_;
		static Delegate cb_logNotInitialized_Ljava_lang_String_;
		static Delegate cb_logQueueAtCapacityEventDropped;
		static Delegate cb_logUnlicensedApp_Ljava_lang_String_;
		static Delegate cb_logUnlicensedEventDropped;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
		/// these bindings belong to. When an instance's type differs, as for a managed subclass,
		/// the virtual invokes below call Logger's Java body non-virtually, so an override that
		/// calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Logger reference; transfer says whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		protected Logger(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe Logger()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means the Java side created the object first and is now building
			// its managed peer; creating another Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(Logger) lets a managed subclass create an instance of
			// its own Java class, so Java can reach its overrides. StartCreateInstance and
			// FinishCreateInstance together create the object with the ()V constructor. SetHandle
			// between them binds this wrapper to the new reference and takes over the local one.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}

		/// <summary>
		/// Named in the Register attribute of IsLoggingEnabled; the runtime asks for it when it
		/// binds the Java isLoggingEnabled of a managed subclass to managed code.
		/// </summary>
		static Delegate GetIsLoggingEnabledHandler()
		{
			if (cb_isLoggingEnabled == null)
				cb_isLoggingEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsLoggingEnabled));
			return cb_isLoggingEnabled;
		}

		static bool n_IsLoggingEnabled(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; reading the virtual
			// property then runs the managed override.
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoggingEnabled;
		}

		public virtual unsafe bool IsLoggingEnabled
		{
			[Register("isLoggingEnabled", "()Z", "GetIsLoggingEnabledHandler")]
			get
			{
				const string __id = "isLoggingEnabled.()Z";
				// The boolean comes back by value, so there is no reference to release, unlike the
				// object-returning calls.
				bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
				return __result;
			}
		}

		/// <summary>
		/// Same lazy build-and-cache pattern as GetIsLoggingEnabledHandler, with a three-pointer
		/// delegate for the single string argument.
		/// </summary>
		static Delegate GetLogApiCall_Ljava_lang_String_Handler()
		{
			if (cb_logApiCall_Ljava_lang_String_ == null)
				cb_logApiCall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogApiCall_Ljava_lang_String_));
			return cb_logApiCall_Ljava_lang_String_;
		}

		static void n_LogApiCall_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// reference for Java to manage.
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogApiCall(p0);
		}

		[Register("logApiCall", "(Ljava/lang/String;)V", "GetLogApiCall_Ljava_lang_String_Handler")]
		public virtual unsafe void LogApiCall(string p0)
		{
			const string __id = "logApiCall.(Ljava/lang/String;)V";
			// The local string reference is zaldenia in the finally, even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				// stackalloc keeps the one-element argument block on the stack for this call only,
				// so nothing has to be pinned or freed, but the pointer must not escape the
				// method.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetLogCollectionDisabled_Ljava_lang_String_Handler()
		{
			// Handler for logCollectionDisabled; the delegate targets
			// n_LogCollectionDisabled_Ljava_lang_String_ and is cached in its own field.
			if (cb_logCollectionDisabled_Ljava_lang_String_ == null)
				cb_logCollectionDisabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogCollectionDisabled_Ljava_lang_String_));
			return cb_logCollectionDisabled_Ljava_lang_String_;
		}

		static void n_LogCollectionDisabled_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each string callback converts before calling the override, so the override never
			// sees a raw JNI handle.
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogCollectionDisabled(p0);
		}

		[Register("logCollectionDisabled", "(Ljava/lang/String;)V", "GetLogCollectionDisabled_Ljava_lang_String_Handler")]
		public virtual unsafe void LogCollectionDisabled(string p0)
		{
			const string __id = "logCollectionDisabled.(Ljava/lang/String;)V";
			// Each string method makes its own local reference and frees it in finally. Without
			// that, many calls from one long-running thread would keep filling the JNI local
			// reference table.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetLogConfigurationSent_Ljava_lang_String_Handler()
		{
			// Handler for logConfigurationSent, following the same one-time caching as the other
			// handlers.
			if (cb_logConfigurationSent_Ljava_lang_String_ == null)
				cb_logConfigurationSent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogConfigurationSent_Ljava_lang_String_));
			return cb_logConfigurationSent_Ljava_lang_String_;
		}

		static void n_LogConfigurationSent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to LogConfigurationSent, so a managed override receives the Java call.
			__this.LogConfigurationSent(p0);
		}

		[Register("logConfigurationSent", "(Ljava/lang/String;)V", "GetLogConfigurationSent_Ljava_lang_String_Handler")]
		public virtual unsafe void LogConfigurationSent(string p0)
		{
			const string __id = "logConfigurationSent.(Ljava/lang/String;)V";
			// Same string-argument pattern as LogApiCall; only the method ID string differs.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetLogDataSent_Ljava_lang_String_Handler()
		{
			// Handler for logDataSent, cached in cb_logDataSent_Ljava_lang_String_.
			if (cb_logDataSent_Ljava_lang_String_ == null)
				cb_logDataSent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogDataSent_Ljava_lang_String_));
			return cb_logDataSent_Ljava_lang_String_;
		}

		static void n_LogDataSent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogDataSent(p0);
		}

		[Register("logDataSent", "(Ljava/lang/String;)V", "GetLogDataSent_Ljava_lang_String_Handler")]
		public virtual unsafe void LogDataSent(string p0)
		{
			const string __id = "logDataSent.(Ljava/lang/String;)V";
			// The string is turned into a Java local reference before the call and released in
			// finally after it.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetLogEventQueuedHandler()
		{
			// No-argument callbacks take only the environment and the Java this, so the delegate
			// type is Action<IntPtr, IntPtr>.
			if (cb_logEventQueued == null)
				cb_logEventQueued = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_LogEventQueued));
			return cb_logEventQueued;
		}

		static void n_LogEventQueued(IntPtr jnienv, IntPtr native__this)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogEventQueued();
		}

		[Register("logEventQueued", "()V", "GetLogEventQueuedHandler")]
		public virtual unsafe void LogEventQueued()
		{
			const string __id = "logEventQueued.()V";
			// The argument pointer is null because logEventQueued takes no parameters, and no
			// reference needs cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate GetLogException_Ljava_lang_Exception_Handler()
		{
			if (cb_logException_Ljava_lang_Exception_ == null)
				cb_logException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogException_Ljava_lang_Exception_));
			return cb_logException_Ljava_lang_Exception_;
		}

		static void n_LogException_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter arrives as a Java exception and is wrapped as Java.Lang.Exception
			// without taking ownership; the override receives that wrapper, not a .NET exception.
			Java.Lang.Exception p0 = Java.Lang.Object.GetObject<Java.Lang.Exception>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogException(p0);
		}

		[Register("logException", "(Ljava/lang/Exception;)V", "GetLogException_Ljava_lang_Exception_Handler")]
		public virtual unsafe void LogException(Java.Lang.Exception p0)
		{
			const string __id = "logException.(Ljava/lang/Exception;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A null p0 is passed as a zero handle, so Java receives null instead of the call
			// failing here.
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			// KeepAlive holds p0 until the Java call returns, so the wrapper cannot be collected,
			// and its handle released, while Java still uses it.
			GC.KeepAlive(p0);
		}

		static Delegate GetLogInstrumentationWarning_Ljava_lang_String_Handler()
		{
			if (cb_logInstrumentationWarning_Ljava_lang_String_ == null)
				cb_logInstrumentationWarning_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogInstrumentationWarning_Ljava_lang_String_));
			return cb_logInstrumentationWarning_Ljava_lang_String_;
		}

		static void n_LogInstrumentationWarning_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogInstrumentationWarning(p0);
		}

		[Register("logInstrumentationWarning", "(Ljava/lang/String;)V", "GetLogInstrumentationWarning_Ljava_lang_String_Handler")]
		public virtual unsafe void LogInstrumentationWarning(string p0)
		{
			const string __id = "logInstrumentationWarning.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetLogInstrumenting_Landroid_view_View_Handler()
		{
			if (cb_logInstrumenting_Landroid_view_View_ == null)
				cb_logInstrumenting_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogInstrumenting_Landroid_view_View_));
			return cb_logInstrumenting_Landroid_view_View_;
		}

		static void n_LogInstrumenting_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java view is wrapped as an Android.Views.View peer without taking ownership of
			// the caller's reference.
			View p0 = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogInstrumenting(p0);
		}

		[Register("logInstrumenting", "(Landroid/view/View;)V", "GetLogInstrumenting_Landroid_view_View_Handler")]
		public virtual unsafe void LogInstrumenting(View p0)
		{
			const string __id = "logInstrumenting.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// Same null-to-zero-handle rule as LogException, so a null view reaches Java as null.
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			// Keeps the view wrapper alive across the Java call for the same reason as in
			// LogException.
			GC.KeepAlive(p0);
		}

		static Delegate GetLogNotInitialized_Ljava_lang_String_Handler()
		{
			// Handler for logNotInitialized, following the shared caching pattern.
			if (cb_logNotInitialized_Ljava_lang_String_ == null)
				cb_logNotInitialized_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogNotInitialized_Ljava_lang_String_));
			return cb_logNotInitialized_Ljava_lang_String_;
		}

		static void n_LogNotInitialized_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogNotInitialized(p0);
		}

		[Register("logNotInitialized", "(Ljava/lang/String;)V", "GetLogNotInitialized_Ljava_lang_String_Handler")]
		public virtual unsafe void LogNotInitialized(string p0)
		{
			const string __id = "logNotInitialized.(Ljava/lang/String;)V";
			// Creates the local string reference just before the try, so the finally only frees a
			// reference that was made.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetLogQueueAtCapacityEventDroppedHandler()
		{
			// No-argument handler for logQueueAtCapacityEventDropped.
			if (cb_logQueueAtCapacityEventDropped == null)
				cb_logQueueAtCapacityEventDropped = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_LogQueueAtCapacityEventDropped));
			return cb_logQueueAtCapacityEventDropped;
		}

		static void n_LogQueueAtCapacityEventDropped(IntPtr jnienv, IntPtr native__this)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogQueueAtCapacityEventDropped();
		}

		[Register("logQueueAtCapacityEventDropped", "()V", "GetLogQueueAtCapacityEventDroppedHandler")]
		public virtual unsafe void LogQueueAtCapacityEventDropped()
		{
			const string __id = "logQueueAtCapacityEventDropped.()V";
			// Forwards with no arguments; the virtual invoke picks the Java override or the Logger
			// body as described for the thresholds.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate GetLogUnlicensedApp_Ljava_lang_String_Handler()
		{
			// Handler for logUnlicensedApp, cached in its own static field like the others.
			if (cb_logUnlicensedApp_Ljava_lang_String_ == null)
				cb_logUnlicensedApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_LogUnlicensedApp_Ljava_lang_String_));
			return cb_logUnlicensedApp_Ljava_lang_String_;
		}

		static void n_LogUnlicensedApp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogUnlicensedApp(p0);
		}

		[Register("logUnlicensedApp", "(Ljava/lang/String;)V", "GetLogUnlicensedApp_Ljava_lang_String_Handler")]
		public virtual unsafe void LogUnlicensedApp(string p0)
		{
			const string __id = "logUnlicensedApp.(Ljava/lang/String;)V";
			// Same string-argument pattern as the other log methods, with the string released in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetLogUnlicensedEventDroppedHandler()
		{
			// No-argument handler for logUnlicensedEventDropped.
			if (cb_logUnlicensedEventDropped == null)
				cb_logUnlicensedEventDropped = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_LogUnlicensedEventDropped));
			return cb_logUnlicensedEventDropped;
		}

		static void n_LogUnlicensedEventDropped(IntPtr jnienv, IntPtr native__this)
		{
			Logger __this = Java.Lang.Object.GetObject<Logger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogUnlicensedEventDropped();
		}

		[Register("logUnlicensedEventDropped", "()V", "GetLogUnlicensedEventDroppedHandler")]
		public virtual unsafe void LogUnlicensedEventDropped()
		{
			const string __id = "logUnlicensedEventDropped.()V";
			// Forwards with no arguments, like LogEventQueued and LogQueueAtCapacityEventDropped.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}
	}
}

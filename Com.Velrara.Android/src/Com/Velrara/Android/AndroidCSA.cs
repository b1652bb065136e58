/*
 * Exposes the static API of the Java class com/velrara/android/AndroidCSA to C# through JNI. Every
 * property and method here forwards to one static Java member, and none of them keep managed
 * state. Each call names its Java target with a "name.signature" id, packs its arguments into a
 * stack-allocated JniArgumentValue buffer, and hands both to the shared _members table, which
 * looks up the Java method and invokes it. String and CharSequence arguments become JNI local
 * references that are deleted in a finally block. Object arguments pass their existing handle and
 * are held reachable with GC.KeepAlive until the call returns. Most CharSequence methods also have
 * a string overload that wraps each string in a Java.Lang.String, calls the CharSequence version,
 * and then disposes the wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	[global::Android.Runtime.Register("com/velrara/android/AndroidCSA", DoNotGenerateAcw = true)]
	public partial class AndroidCSA : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class handle that _members holds for com/velrara/android/AndroidCSA. The
		/// new modifier hides the base member of the same name, so code in this assembly that reads
		/// AndroidCSA.class_ref gets this Java class rather than the base one.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same static _members table that the static members below use,
		/// so instance plumbing and static calls share one set of lookups for this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the base class the JNI class handle for this type, read from the same peer type as
		/// class_ref.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type recorded in _members, which is typeof(AndroidCSA)
		/// as passed to its constructor below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. The transfer value tells the
		/// base class whether to take over the given reference or make its own copy of it.
		/// </summary>
		protected AndroidCSA (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// This one lookup table serves every member of the class. Each property and method passes
		/// its "name.signature" id to _members.StaticMethods, which finds the static Java method on
		/// com/velrara/android/AndroidCSA and performs the call. Because the field is static
		/// readonly, the Java class name and typeof(AndroidCSA) are bound once, when the type is
		/// first initialised.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/android/AndroidCSA", typeof (AndroidCSA));
		/// <summary>
		/// Read-only. Its getter calls a Java method whose JNI signature "()J" means no arguments
		/// and a Java long result. That long maps straight to Int64 with no conversion. Every read
		/// is a fresh JNI call, so nothing is cached on the managed side.
		/// </summary>
		public static unsafe global::System.Int64 BatchedDataTransmissionDurationMillis {
			[global::Android.Runtime.Register ("getBatchedDataTransmissionDurationMillis", "()J", "GetGetBatchedDataTransmissionDurationMillisHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. Both halves
				// must match the Java class exactly, because a mismatch is only found when the
				// method is looked up at run time, not at compile time.
				const string __id = "getBatchedDataTransmissionDurationMillis.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}


		/// <summary>
		/// Calls the Java getter, whose "()L...ConsentApi;" signature returns an object reference.
		/// GetObject then turns that local reference into a managed ConsentApi wrapper. With
		/// TransferLocalRef, GetObject takes over the local reference and releases it, so the
		/// caller has nothing to free. A null handle from Java gives a null result.
		/// </summary>
		public static unsafe global::Com.Velrara.Android.ConsentApi ConsentApi {
			[global::Android.Runtime.Register ("getConsentApi", "()Lcom/velrara/android/ConsentApi;", "GetGetConsentApiHandler")]
			get {
				const string __id = "getConsentApi.()Lcom/velrara/android/ConsentApi;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.ConsentApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// The Java String comes back as a local reference. JNIEnv.GetString copies its characters
		/// into a managed string and, with TransferLocalRef, deletes the reference, so repeated
		/// reads do not pile up local references. A Java null becomes a C# null.
		/// </summary>
		public static unsafe string CurrentCSAName {
			[global::Android.Runtime.Register ("getCurrentCSAName", "()Ljava/lang/String;", "GetGetCurrentCSANameHandler")]
			get {
				const string __id = "getCurrentCSAName.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Reads a Java long through the "()J" path with no conversion. This is a separate JNI call
		/// from CurrentCSAName, so reading both gives two independent snapshots of the Java side.
		/// </summary>
		public static unsafe global::System.Int64 CurrentCSANumber {
			[global::Android.Runtime.Register ("getCurrentCSANumber", "()J", "GetGetCurrentCSANumberHandler")]
			get {
				const string __id = "getCurrentCSANumber.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}


		/// <summary>
		/// Works the same way as CurrentCSAName: the Java string is copied out and its local
		/// reference freed. The returned value is a managed snapshot and does not track later
		/// changes made by Java.
		/// </summary>
		public static unsafe string CurrentSessionKey {
			[global::Android.Runtime.Register ("getCurrentSessionKey", "()Ljava/lang/String;", "GetGetCurrentSessionKeyHandler")]
			get {
				const string __id = "getCurrentSessionKey.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Long getter over getCurrentSessionNumber. Each access makes its own JNI call, and the
		/// Int64 is returned exactly as Java produced it.
		/// </summary>
		public static unsafe global::System.Int64 CurrentSessionNumber {
			[global::Android.Runtime.Register ("getCurrentSessionNumber", "()J", "GetGetCurrentSessionNumberHandler")]
			get {
				const string __id = "getCurrentSessionNumber.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}


		/// <summary>
		/// The "()I" signature is a 32-bit Java int, so this getter uses InvokeInt32Method rather
		/// than the Int64 path the duration properties take. MaxEventQueueSize reads a different
		/// Java getter.
		/// </summary>
		public static unsafe int EventQueueSize {
			[global::Android.Runtime.Register ("getEventQueueSize", "()I", "GetGetEventQueueSizeHandler")]
			get {
				const string __id = "getEventQueueSize.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}


		/// <summary>
		/// Marked obsolete, so callers get a compiler warning. Its getter and setter call the Java
		/// pair getIdleSessionExpiryDuration and setIdleSessionExpiryDuration. That pair is
		/// separate from the Java methods behind IdleSessionExpiryDurationMillis, and no unit
		/// conversion between the two happens here.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::System.Int64 IdleSessionExpiryDuration {
			[global::Android.Runtime.Register ("getIdleSessionExpiryDuration", "()J", "GetGetIdleSessionExpiryDurationHandler")]
			get {
				const string __id = "getIdleSessionExpiryDuration.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
			// The setter has its own Register attribute naming the Java setter. Its signature
			// "(J)V" means one long argument and a void result.
			[global::Android.Runtime.Register ("setIdleSessionExpiryDuration", "(J)V", "GetSetIdleSessionExpiryDuration_JHandler")]

			set {
				// The new value goes into a one-slot stack buffer. That stackalloc memory lasts
				// until the accessor returns, which is long enough because InvokeVoidMethod
				// finishes the Java call before it returns. A primitive long needs no local
				// reference, so nothing is freed afterwards.
				const string __id = "setIdleSessionExpiryDuration.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}


		/// <summary>
		/// Getter and setter bound to the *Millis Java methods with signatures "()J" and "(J)V".
		/// For example, assigning 30000 sends the long 30000 unchanged to
		/// setIdleSessionExpiryDurationMillis, and a later read returns whatever the Java getter
		/// reports.
		/// </summary>
		public static unsafe global::System.Int64 IdleSessionExpiryDurationMillis {
			[global::Android.Runtime.Register ("getIdleSessionExpiryDurationMillis", "()J", "GetGetIdleSessionExpiryDurationMillisHandler")]
			get {
				const string __id = "getIdleSessionExpiryDurationMillis.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIdleSessionExpiryDurationMillis", "(J)V", "GetSetIdleSessionExpiryDurationMillis_JHandler")]

			set {
				const string __id = "setIdleSessionExpiryDurationMillis.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}


		/// <summary>
		/// The "()Z" signature is a Java boolean, read with InvokeBooleanMethod and returned as a
		/// C# bool. It is queried on every access; nothing on the managed side records whether
		/// Start or Stop has been called.
		/// </summary>
		public static unsafe bool IsStarted {
			[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler")]
			get {
				const string __id = "isStarted.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}


		/// <summary>
		/// Read-only boolean, queried from Java on each access through its "()Z" getter. This class
		/// exposes only the getter for this flag.
		/// </summary>
		public static unsafe bool IsUseJavaScriptRequestForwardingForWebViews {
			[global::Android.Runtime.Register ("isUseJavaScriptRequestForwardingForWebViews", "()Z", "GetIsUseJavaScriptRequestForwardingForWebViewsHandler")]
			get {
				const string __id = "isUseJavaScriptRequestForwardingForWebViews.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}


		/// <summary>
		/// Gets and sets a Java Logger object. The getter wraps the returned local reference with
		/// GetObject and releases it. The setter passes the managed wrapper's existing handle, or
		/// IntPtr.Zero when value is null, so assigning null hands Java a null logger.
		/// </summary>
		public static unsafe global::Com.Velrara.Android.Logger Logger {
			[global::Android.Runtime.Register ("getLogger", "()Lcom/velrara/android/Logger;", "GetGetLoggerHandler")]
			get {
				const string __id = "getLogger.()Lcom/velrara/android/Logger;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Logger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLogger", "(Lcom/velrara/android/Logger;)V", "GetSetLogger_Lcom_velrara_android_Logger_Handler")]
			set {
				const string __id = "setLogger.(Lcom/velrara/android/Logger;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle belongs to the Logger wrapper, not to this call, so unlike the string
				// arguments elsewhere it is not deleted afterwards.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
				// KeepAlive keeps the wrapper reachable until after the Java call. Without it, the
				// GC could collect the wrapper, and its finalizer could release the handle, while
				// Java is still reading the argument.
				GC.KeepAlive (value);
			}
		}


		/// <summary>
		/// Int32 getter and setter over getMaxEventQueueSize and setMaxEventQueueSize. No range
		/// check happens here, so zero or a negative number is sent to Java exactly as given.
		/// </summary>
		public static unsafe int MaxEventQueueSize {
			[global::Android.Runtime.Register ("getMaxEventQueueSize", "()I", "GetGetMaxEventQueueSizeHandler")]
			get {
				const string __id = "getMaxEventQueueSize.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setMaxEventQueueSize", "(I)V", "GetSetMaxEventQueueSize_IHandler")]
			set {
				const string __id = "setMaxEventQueueSize.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}


		/// <summary>
		/// Obsolete property with its own Java getter and setter. Nothing in this code links it to
		/// MaxSessionDurationMillis, and no value is converted or copied between them.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::System.Int64 MaxSessionDuration {
			[global::Android.Runtime.Register ("getMaxSessionDuration", "()J", "GetGetMaxSessionDurationHandler")]
			get {
				const string __id = "getMaxSessionDuration.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setMaxSessionDuration", "(J)V", "GetSetMaxSessionDuration_JHandler")]

			set {
				// The value is written into slot 0 as a Java long and sent to the void setter.
				// Nothing is read back, so a caller who needs the stored value must read the
				// getter again.
				const string __id = "setMaxSessionDuration.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}


		/// <summary>
		/// Long getter and setter for the *Millis form. Assigning a value allocates one argument
		/// slot on the stack and calls the "(J)V" setter, which returns nothing.
		/// </summary>
		public static unsafe global::System.Int64 MaxSessionDurationMillis {
			[global::Android.Runtime.Register ("getMaxSessionDurationMillis", "()J", "GetGetMaxSessionDurationMillisHandler")]
			get {
				const string __id = "getMaxSessionDurationMillis.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setMaxSessionDurationMillis", "(J)V", "GetSetMaxSessionDurationMillis_JHandler")]

			set {
				const string __id = "setMaxSessionDurationMillis.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}


		/// <summary>
		/// Long getter and setter. As with the other durations, the value goes to Java as a plain
		/// long, and this code does no validation of sign or size.
		/// </summary>
		public static unsafe global::System.Int64 PermittedBackgroundElapsedTimeBeforeShutdownMillis {
			[global::Android.Runtime.Register ("getPermittedBackgroundElapsedTimeBeforeShutdownMillis", "()J", "GetGetPermittedBackgroundElapsedTimeBeforeShutdownMillisHandler")]
			get {
				const string __id = "getPermittedBackgroundElapsedTimeBeforeShutdownMillis.()J";
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPermittedBackgroundElapsedTimeBeforeShutdownMillis", "(J)V", "GetSetPermittedBackgroundElapsedTimeBeforeShutdownMillis_JHandler")]

			set {
				// Like the other setters, a primitive needs no JNI reference and no cleanup. The
				// single slot is released when the stack frame ends.
				const string __id = "setPermittedBackgroundElapsedTimeBeforeShutdownMillis.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}


		/// <summary>
		/// String getter. The Java string is copied into a managed string, and its local reference
		/// is deleted through TransferLocalRef. A null from Java gives a null string.
		/// </summary>
		public static unsafe string UniqueVisitorTrackingCookie {
			[global::Android.Runtime.Register ("getUniqueVisitorTrackingCookie", "()Ljava/lang/String;", "GetGetUniqueVisitorTrackingCookieHandler")]
			get {
				const string __id = "getUniqueVisitorTrackingCookie.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='addDefaultContentLoadingCallback' and count(parameter)=1 and parameter[1][@type='com.velrara.android.personalization.AbstractPersonalizationCallback']]"
		[global::Android.Runtime.Register ("addDefaultContentLoadingCallback", "(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V", "")]
		public static unsafe void AddDefaultContentLoadingCallback (global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0)
		{
			// The callback passes its own JNI handle, so no local reference is created and nothing
			// needs deleting. A null callback becomes IntPtr.Zero, which Java receives as null.
			const string __id = "addDefaultContentLoadingCallback.(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Holds the callback wrapper alive through the Java call, so its handle stays valid
			// while Java stores or uses it during the call.
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='contentActioned' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("contentActioned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ContentActioned (string p0, string p1, string p2, string p3)
		{
			// The Java signature declares java.lang.String parameters, not CharSequence, so
			// JNIEnv.NewString is used here. The four Java strings are created in argument order,
			// p0 to p3, each going to the slot with the same index.
			const string __id = "contentActioned.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Each local reference is zaldenia in the finally block. This keeps the JNI local
			// reference table from filling up even when the Java call throws.
			try {
				// The slot count and order must follow the signature exactly. JNI reads one value
				// per declared parameter, so four String types in the signature mean four slots,
				// filled from index 0 to 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='contentClicked' and count(parameter)=9 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("contentClicked", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ContentClicked (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, string p5, string p6, string p7, string p8)
		{
			// Mixes two kinds of text. The first five parameters are CharSequence and go through
			// CharSequence.ToLocalJniHandle, while the last four are java.lang.String and go
			// through JNIEnv.NewString. All nine results are local references, which is why nine
			// deletions follow in finally.
			const string __id = "contentClicked.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			try {
				// Nine slots, one per parameter, in signature order. Slots 0 to 4 hold the
				// CharSequence handles and slots 5 to 8 the Java strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				__args [8] = new JniArgumentValue (native_p8);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
				JNIEnv.DeleteLocalRef (native_p8);
				// Only the five CharSequence wrappers are kept alive. p5 to p8 are managed strings
				// whose characters were already copied into new Java strings, so their managed
				// objects play no part in the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Convenience overload. The first five strings are wrapped in Java.Lang.String objects,
		/// with null staying null, so the CharSequence overload can be called. The last four go
		/// through unchanged as managed strings. Disposing the wrappers afterwards releases their
		/// Java references without waiting for the GC.
		/// </summary>
		public static void ContentClicked (string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			ContentClicked (lp0, lp1, lp2, lp3, lp4, p5, p6, p7, p8);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='contentLoading' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velrara.android.personalization.AbstractPersonalizationCallback'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.velrara.android.personalization.ContentPlacement...']]"
		[global::Android.Runtime.Register ("contentLoading", "(Ljava/lang/String;Lcom/velrara/android/personalization/AbstractPersonalizationCallback;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lcom/velrara/android/personalization/ContentPlacement;)V", "")]
		public static unsafe void ContentLoading (string p0, global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p1, bool p2, string p3, string p4, string p5, params global::Com.Velrara.Android.Personalization.ContentPlacement[] p6)
		{
			// Seven Java parameters but only five local references. p0, p3, p4 and p5 become Java
			// strings and p6 becomes a Java array. The callback p1 passes its own handle, and p2
			// is a primitive boolean. Because of params, ContentLoading(a, cb, true, b, c, d, x,
			// y) gives p6 a two-element array.
			const string __id = "contentLoading.(Ljava/lang/String;Lcom/velrara/android/personalization/AbstractPersonalizationCallback;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lcom/velrara/android/personalization/ContentPlacement;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// NewArray builds a Java ContentPlacement[] holding the same elements as p6, and that
			// array is what the Java method receives in slot 6.
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A C# bool maps directly to the Java boolean the "Z" in the signature declares,
				// so it needs no handle and no cleanup.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				// When an array was passed, CopyArray first reads the Java array back into p6 and
				// then its local reference is deleted. Any element the Java method replaced is
				// therefore visible to the caller afterwards.
				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
					GC.KeepAlive (p1);
					GC.KeepAlive (p6);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='getInstance' and count(parameter)=5 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.app.Activity'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/app/Activity;ZZ)V", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe void GetInstance (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Android.App.Activity p2, bool p3, bool p4)
		{
			// Returns void, as its "...ZZ)V" signature shows. It passes two CharSequence local
			// references, then the activity's own handle, then two booleans, in that order, and
			// deletes only the two text references.
			const string __id = "getInstance.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/app/Activity;ZZ)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Obsolete like the overload it calls. The two strings are wrapped in Java.Lang.String,
		/// with null kept as null, and the activity and both booleans are passed through unchanged.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public static void GetInstance (string p0, string p1, global::Android.App.Activity p2, bool p3, bool p4)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			GetInstance (lp0, lp1, p2, p3, p4);
			lp0?.Dispose ();
			lp1?.Dispose ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='getSharedDeviceIdWithWebViewDomains' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSharedDeviceIdWithWebViewDomains", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetSharedDeviceIdWithWebViewDomains ()
		{
			// The Java String[] arrives as a local reference. JNIEnv.GetArray converts it element
			// by element into a managed string[], and with TransferLocalRef it also deletes that
			// reference. The cast is needed because GetArray returns a general Array.
			const string __id = "getSharedDeviceIdWithWebViewDomains.()[Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='removeDefaultContentLoadingCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeDefaultContentLoadingCallback", "()V", "")]
		public static unsafe void RemoveDefaultContentLoadingCallback ()
		{
			// Takes no arguments, so null is passed instead of an argument buffer and there is
			// nothing to clean up.
			const string __id = "removeDefaultContentLoadingCallback.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketAdd' and count(parameter)=4 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendBasketAdd", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendBasketAdd (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3)
		{
			// The signature in this id selects the four-argument Java overload. The seven-argument
			// sendBasketAdd below has a different signature string, and that difference is all
			// that separates the two at lookup.
			const string __id = "sendBasketAdd.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			// Four CharSequence arguments, each becoming one local reference that is zaldenia in the
			// finally block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// All four text wrappers stay reachable until every local reference has been
				// deleted, so none is finalized while its Java copy is still in use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Each non-null string becomes a Java.Lang.String, while null stays null and reaches Java
		/// as a null argument. For example, SendBasketAdd("a", null, "c", "d") creates three
		/// wrappers, passes null second, and disposes the three wrappers after the call.
		/// </summary>
		public static void SendBasketAdd (string p0, string p1, string p2, string p3)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			SendBasketAdd (lp0, lp1, lp2, lp3);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketAdd' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.CharSequence'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("sendBasketAdd", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V", "")]
		public static unsafe void SendBasketAdd (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5, bool p6)
		{
			// Six CharSequence local references plus a trailing boolean. The boolean rides in slot
			// 6 as a primitive, so it is not among the deleted references or the KeepAlive calls.
			const string __id = "sendBasketAdd.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (p6);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Wraps the six strings, leaving nulls as null, and forwards them with the unchanged
		/// boolean. The wrappers are disposed in order once the seven-argument call returns.
		/// </summary>
		public static void SendBasketAdd (string p0, string p1, string p2, string p3, string p4, string p5, bool p6)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			SendBasketAdd (lp0, lp1, lp2, lp3, lp4, lp5, p6);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketAddFailure' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendBasketAddFailure", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendBasketAddFailure (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1)
		{
			// Two CharSequence arguments, each turned into a local reference in slots 0 and 1 and
			// deleted in finally, whether or not the Java call throws.
			const string __id = "sendBasketAddFailure.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// String form. Both strings are wrapped or left null, passed to the CharSequence overload,
		/// and then disposed.
		/// </summary>
		public static void SendBasketAddFailure (string p0, string p1)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			SendBasketAddFailure (lp0, lp1);
			lp0?.Dispose ();
			lp1?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketAmend' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendBasketAmend", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendBasketAmend (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1)
		{
			// Same two-argument shape as SendBasketAddFailure but aimed at the Java
			// sendBasketAmend method. Only the method name in the id differs.
			const string __id = "sendBasketAmend.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Wraps both strings, with nulls kept as null, calls the CharSequence overload, and
		/// disposes the wrappers afterwards.
		/// </summary>
		public static void SendBasketAmend (string p0, string p1)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			SendBasketAmend (lp0, lp1);
			lp0?.Dispose ();
			lp1?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketCheckout' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.CharSequence'] and parameter[7][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendBasketCheckout", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendBasketCheckout (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5, global::Java.Lang.ICharSequence p6)
		{
			// All seven arguments are CharSequence, so seven local references map one-to-one onto
			// slots 0 to 6. The finally block deletes them and then keeps each managed wrapper
			// alive until that point.
			const string __id = "sendBasketCheckout.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			IntPtr native_p6 = CharSequence.ToLocalJniHandle (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Seven strings are wrapped, nulls staying null, for the seven-argument CharSequence
		/// overload. The wrappers are disposed after it returns.
		/// </summary>
		public static void SendBasketCheckout (string p0, string p1, string p2, string p3, string p4, string p5, string p6)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			Java.Lang.String lp6 = p6 == null ? null : new Java.Lang.String (p6);
			SendBasketCheckout (lp0, lp1, lp2, lp3, lp4, lp5, lp6);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
			lp6?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketCheckout' and count(parameter)=9 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.CharSequence'] and parameter[7][@type='java.lang.CharSequence'] and parameter[8][@type='com.velrara.android.PostalAddress'] and parameter[9][@type='com.velrara.android.PostalAddress']]"
		[global::Android.Runtime.Register ("sendBasketCheckout", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/android/PostalAddress;Lcom/velrara/android/PostalAddress;)V", "")]
		public static unsafe void SendBasketCheckout (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5, global::Java.Lang.ICharSequence p6, global::Com.Velrara.Android.PostalAddress p7, global::Com.Velrara.Android.PostalAddress p8)
		{
			// Extends the seven-argument form with two PostalAddress objects in slots 7 and 8.
			// These pass their wrappers' own handles, IntPtr.Zero for null, so they appear only in
			// the KeepAlive list and not among the deleted references.
			const string __id = "sendBasketCheckout.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/android/PostalAddress;Lcom/velrara/android/PostalAddress;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			IntPtr native_p6 = CharSequence.ToLocalJniHandle (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				__args [8] = new JniArgumentValue ((p8 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
				GC.KeepAlive (p7);
				GC.KeepAlive (p8);
			}
		}

		/// <summary>
		/// Only the seven text arguments are wrapped. The two PostalAddress objects are already
		/// Java-backed and go through unchanged, so they are not disposed here.
		/// </summary>
		public static void SendBasketCheckout (string p0, string p1, string p2, string p3, string p4, string p5, string p6, global::Com.Velrara.Android.PostalAddress p7, global::Com.Velrara.Android.PostalAddress p8)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			Java.Lang.String lp6 = p6 == null ? null : new Java.Lang.String (p6);
			SendBasketCheckout (lp0, lp1, lp2, lp3, lp4, lp5, lp6, p7, p8);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
			lp6?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketClear' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendBasketClear", "(Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendBasketClear (global::Java.Lang.ICharSequence p0)
		{
			// Single-argument call. Its local reference is still zaldenia in the finally block in
			// case Java throws.
			const string __id = "sendBasketClear.(Ljava/lang/CharSequence;)V";
			// ToLocalJniHandle turns the CharSequence into a local reference Java can read. A null
			// CharSequence gives IntPtr.Zero, which Java sees as null.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Single-string form. The string is wrapped if non-null, the CharSequence overload is
		/// called, and the wrapper is disposed afterwards.
		/// </summary>
		public static void SendBasketClear (string p0)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			SendBasketClear (lp0);
			lp0?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketRemove' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendBasketRemove", "(Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendBasketRemove (global::Java.Lang.ICharSequence p0)
		{
			// One CharSequence argument converted to a local reference, passed in the only slot,
			// and deleted in finally.
			const string __id = "sendBasketRemove.(Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Wraps the one string, or passes null, and disposes the wrapper once SendBasketRemove has
		/// returned.
		/// </summary>
		public static void SendBasketRemove (string p0)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			SendBasketRemove (lp0);
			lp0?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketTotal' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendBasketTotal", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendBasketTotal (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1)
		{
			// Two CharSequence arguments in slots 0 and 1. Each local reference is deleted and
			// each managed wrapper kept alive in the finally block.
			const string __id = "sendBasketTotal.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Two strings become Java.Lang.String wrappers, null left as null, before the call. Both
		/// wrappers are disposed after it.
		/// </summary>
		public static void SendBasketTotal (string p0, string p1)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			SendBasketTotal (lp0, lp1);
			lp0?.Dispose ();
			lp1?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendBasketView' and count(parameter)=9 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.CharSequence'] and parameter[7][@type='java.lang.CharSequence'] and parameter[8][@type='com.velrara.android.PostalAddress'] and parameter[9][@type='com.velrara.android.PostalAddress']]"
		[global::Android.Runtime.Register ("sendBasketView", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/android/PostalAddress;Lcom/velrara/android/PostalAddress;)V", "")]
		public static unsafe void SendBasketView (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5, global::Java.Lang.ICharSequence p6, global::Com.Velrara.Android.PostalAddress p7, global::Com.Velrara.Android.PostalAddress p8)
		{
			// Same nine-parameter layout as the longer SendBasketCheckout: seven CharSequence
			// local references, then two PostalAddress handles passed directly, each IntPtr.Zero
			// when null.
			const string __id = "sendBasketView.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/android/PostalAddress;Lcom/velrara/android/PostalAddress;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			IntPtr native_p6 = CharSequence.ToLocalJniHandle (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				__args [8] = new JniArgumentValue ((p8 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
				GC.KeepAlive (p7);
				GC.KeepAlive (p8);
			}
		}

		/// <summary>
		/// Wraps only the seven text arguments. The PostalAddress objects pass through to the
		/// CharSequence overload untouched.
		/// </summary>
		public static void SendBasketView (string p0, string p1, string p2, string p3, string p4, string p5, string p6, global::Com.Velrara.Android.PostalAddress p7, global::Com.Velrara.Android.PostalAddress p8)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			Java.Lang.String lp6 = p6 == null ? null : new Java.Lang.String (p6);
			SendBasketView (lp0, lp1, lp2, lp3, lp4, lp5, lp6, p7, p8);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
			lp6?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendButtonClickEvent' and count(parameter)=5 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendButtonClickEvent", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendButtonClickEvent (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4)
		{
			// Five CharSequence arguments, one local reference each, in slots 0 to 4, all deleted
			// in finally.
			const string __id = "sendButtonClickEvent.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Five strings wrapped, nulls kept, for the five-argument CharSequence overload. All five
		/// wrappers are disposed afterwards.
		/// </summary>
		public static void SendButtonClickEvent (string p0, string p1, string p2, string p3, string p4)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			SendButtonClickEvent (lp0, lp1, lp2, lp3, lp4);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendCheckboxSelect' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("sendCheckboxSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V", "")]
		public static unsafe void SendCheckboxSelect (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, bool p5)
		{
			// Five CharSequence local references followed by a boolean in slot 5. The boolean
			// needs no cleanup, so only five deletions and five KeepAlive calls follow.
			const string __id = "sendCheckboxSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Wraps the five strings and forwards the boolean unchanged. Java receives null wherever a
		/// string was null.
		/// </summary>
		public static void SendCheckboxSelect (string p0, string p1, string p2, string p3, string p4, bool p5)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			SendCheckboxSelect (lp0, lp1, lp2, lp3, lp4, p5);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendClickEvent' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("sendClickEvent", "(Landroid/view/View;)V", "")]
		public static unsafe void SendClickEvent (global::Android.Views.View p0)
		{
			// View-based overload. The view's own handle goes into the only slot, so no text is
			// converted and no local reference has to be freed.
			const string __id = "sendClickEvent.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendClickEvent' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='com.velrara.util.ControlType']]"
		[global::Android.Runtime.Register ("sendClickEvent", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;)V", "")]
		public static unsafe void SendClickEvent (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Com.Velrara.Util.ControlType p5)
		{
			// Five CharSequence local references plus a ControlType object in slot 5, passed by
			// its handle or IntPtr.Zero. That is why p5 is kept alive but never deleted.
			const string __id = "sendClickEvent.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Wraps the five strings and passes the ControlType straight through, because it already
		/// has a Java handle.
		/// </summary>
		public static void SendClickEvent (string p0, string p1, string p2, string p3, string p4, global::Com.Velrara.Util.ControlType p5)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			SendClickEvent (lp0, lp1, lp2, lp3, lp4, p5);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendEventsNow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendEventsNow", "()V", "")]
		public static unsafe void SendEventsNow ()
		{
			// No arguments, so null stands in for the argument buffer and no cleanup is needed.
			const string __id = "sendEventsNow.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendFormValues' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='com.velrara.android.FormValue...']]"
		[global::Android.Runtime.Register ("sendFormValues", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;[Lcom/velrara/android/FormValue;)V", "")]
		public static unsafe void SendFormValues (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, params global::Com.Velrara.Android.FormValue[] p2)
		{
			// Two CharSequence local references plus a Java FormValue[] built from p2 with
			// NewArray, making three local references in all.
			const string __id = "sendFormValues.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;[Lcom/velrara/android/FormValue;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// When p2 is non-null, the Java array is first copied back into p2, so element
				// changes made by Java appear in the caller's array, and then its local reference
				// is deleted.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}
			}
		}

		/// <summary>
		/// Because p2 is params, SendFormValues("form", "page") passes an empty FormValue[] rather
		/// than null. A zero-length Java array is then built, and the copy-back branch still runs
		/// on it.
		/// </summary>
		public static void SendFormValues (string p0, string p1, params global::Com.Velrara.Android.FormValue[] p2)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			SendFormValues (lp0, lp1, p2);
			lp0?.Dispose ();
			lp1?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendJsonData' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("sendJsonData", "(Lorg/json/JSONObject;)V", "")]
		public static unsafe void SendJsonData (global::Org.Json.JSONObject p0)
		{
			// The JSONObject passes its own handle in the only slot, so no JSON text is produced
			// here. Java receives the same object the wrapper refers to.
			const string __id = "sendJsonData.(Lorg/json/JSONObject;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendJsonData' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.velrara.android.DataPrivacy']]"
		[global::Android.Runtime.Register ("sendJsonData", "(Lorg/json/JSONObject;Lcom/velrara/android/DataPrivacy;)V", "")]
		public static unsafe void SendJsonData (global::Org.Json.JSONObject p0, global::Com.Velrara.Android.DataPrivacy p1)
		{
			// Two object arguments, each passed by handle with null becoming IntPtr.Zero. Both
			// wrappers are kept alive past the call, and there are no local references to delete.
			const string __id = "sendJsonData.(Lorg/json/JSONObject;Lcom/velrara/android/DataPrivacy;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendListItemSelect' and count(parameter)=4 and parameter[1][@type='android.widget.AdapterView'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("sendListItemSelect", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "")]
		public static unsafe void SendListItemSelect (global::Android.Widget.AdapterView p0, global::Android.Views.View p1, int p2, long p3)
		{
			// The signature "(...IJ)V" ends with an int and a long, which go into slots 2 and 3 as
			// primitives. Only the AdapterView and View are object handles that need KeepAlive.
			const string __id = "sendListItemSelect.(Landroid/widget/AdapterView;Landroid/view/View;IJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendListItemSelect' and count(parameter)=1 and parameter[1][@type='android.widget.RatingBar']]"
		[global::Android.Runtime.Register ("sendListItemSelect", "(Landroid/widget/RatingBar;)V", "")]
		public static unsafe void SendListItemSelect (global::Android.Widget.RatingBar p0)
		{
			// RatingBar overload. The compile-time type of the argument picks this method, and its
			// distinct signature selects the matching Java overload.
			const string __id = "sendListItemSelect.(Landroid/widget/RatingBar;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendListItemSelect' and count(parameter)=1 and parameter[1][@type='android.widget.SeekBar']]"
		[global::Android.Runtime.Register ("sendListItemSelect", "(Landroid/widget/SeekBar;)V", "")]
		public static unsafe void SendListItemSelect (global::Android.Widget.SeekBar p0)
		{
			// SeekBar overload, chosen by the argument's static type. The view's handle is passed
			// directly and kept alive for the call.
			const string __id = "sendListItemSelect.(Landroid/widget/SeekBar;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendListItemSelect' and count(parameter)=1 and parameter[1][@type='android.widget.Spinner']]"
		[global::Android.Runtime.Register ("sendListItemSelect", "(Landroid/widget/Spinner;)V", "")]
		public static unsafe void SendListItemSelect (global::Android.Widget.Spinner p0)
		{
			// Spinner overload. A variable typed as Spinner picks this method at compile time, and
			// "(Landroid/widget/Spinner;)V" then selects the Java overload of the same shape.
			const string __id = "sendListItemSelect.(Landroid/widget/Spinner;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendListItemSelect' and count(parameter)=5 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='com.velrara.android.SelectedItem...']]"
		[global::Android.Runtime.Register ("sendListItemSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;[Lcom/velrara/android/SelectedItem;)V", "")]
		public static unsafe void SendListItemSelect (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Com.Velrara.Android.SelectedItem[] p4)
		{
			// Four CharSequence local references plus a Java SelectedItem[] built with NewArray.
			// p4 is not params here, so callers must pass an array or null explicitly.
			const string __id = "sendListItemSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;[Lcom/velrara/android/SelectedItem;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// With a non-null array, the Java copy is read back into p4 before its local
				// reference is deleted, so the caller sees any changes Java made to its elements.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
					GC.KeepAlive (p3);
					GC.KeepAlive (p4);
				}
			}
		}

		/// <summary>
		/// Wraps the four strings, nulls left as null, and passes the SelectedItem array through
		/// unchanged to the CharSequence overload.
		/// </summary>
		public static void SendListItemSelect (string p0, string p1, string p2, string p3, global::Com.Velrara.Android.SelectedItem[] p4)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			SendListItemSelect (lp0, lp1, lp2, lp3, p4);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendListItemSelect' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("sendListItemSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;I)V", "")]
		public static unsafe void SendListItemSelect (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, int p5)
		{
			// Five CharSequence local references and an int in slot 5, matching the "I" before
			// ")V" in the signature.
			const string __id = "sendListItemSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;I)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Wraps five strings, forwards the int unchanged, and disposes the wrappers afterwards.
		/// </summary>
		public static void SendListItemSelect (string p0, string p1, string p2, string p3, string p4, int p5)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			SendListItemSelect (lp0, lp1, lp2, lp3, lp4, p5);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendListItemSelect' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendListItemSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILjava/lang/CharSequence;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe void SendListItemSelect (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, int p5, global::Java.Lang.ICharSequence p6)
		{
			// Obsolete overload whose int sits between the text arguments, in slot 5. The local
			// variables skip native_p5 for that reason, and p6 lands in slot 6.
			const string __id = "sendListItemSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILjava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p6 = CharSequence.ToLocalJniHandle (p6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p6);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Obsolete string form. p0 to p4 and p6 are wrapped, while the int p5 passes through at
		/// its own position.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public static void SendListItemSelect (string p0, string p1, string p2, string p3, string p4, int p5, string p6)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp6 = p6 == null ? null : new Java.Lang.String (p6);
			SendListItemSelect (lp0, lp1, lp2, lp3, lp4, p5, lp6);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp6?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendNavigate' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendNavigate", "(Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendNavigate (global::Java.Lang.ICharSequence p0)
		{
			// One CharSequence converted to a local reference, passed in the only slot, and
			// deleted in finally.
			const string __id = "sendNavigate.(Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Wraps the single string, or passes null, and disposes the wrapper after SendNavigate
		/// returns.
		/// </summary>
		public static void SendNavigate (string p0)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			SendNavigate (lp0);
			lp0?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendPosition' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("sendPosition", "(DD)V", "")]
		public static unsafe void SendPosition (double p0, double p1)
		{
			// Both arguments are Java doubles, as "(DD)V" shows, so there are no references to
			// free and no try/finally is needed.
			const string __id = "sendPosition.(DD)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendPosition' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendPosition", "(DDLjava/lang/String;)V", "")]
		public static unsafe void SendPosition (double p0, double p1, string p2)
		{
			// Only the trailing java.lang.String needs a local reference. The two doubles ride in
			// slots 0 and 1, and the finally block deletes just native_p2.
			const string __id = "sendPosition.(DDLjava/lang/String;)V";
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}


		/// <summary>
		/// Ten strings are each wrapped in a Java.Lang.String, with null staying null, and passed
		/// to the overload that takes Java string objects. All ten wrappers are disposed once that
		/// call returns.
		/// </summary>
		public static void SendProductInBasket (string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			Java.Lang.String lp6 = p6 == null ? null : new Java.Lang.String (p6);
			Java.Lang.String lp7 = p7 == null ? null : new Java.Lang.String (p7);
			Java.Lang.String lp8 = p8 == null ? null : new Java.Lang.String (p8);
			Java.Lang.String lp9 = p9 == null ? null : new Java.Lang.String (p9);
			SendProductInBasket (lp0, lp1, lp2, lp3, lp4, lp5, lp6, lp7, lp8, lp9);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
			lp6?.Dispose ();
			lp7?.Dispose ();
			lp8?.Dispose ();
			lp9?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendProductInWishlist' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendProductInWishlist", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendProductInWishlist (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5)
		{
			// Six CharSequence arguments, each zaldenia in the finally block.
			const string __id = "sendProductInWishlist.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			// Each converted CharSequence goes into the slot with the same index, 0 to 5, matching
			// the six types in the signature.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Wraps six strings, keeping nulls as null, for the six-argument CharSequence overload,
		/// and disposes the wrappers in order afterwards.
		/// </summary>
		public static void SendProductInWishlist (string p0, string p1, string p2, string p3, string p4, string p5)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			SendProductInWishlist (lp0, lp1, lp2, lp3, lp4, lp5);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
		}


		/// <summary>
		/// Ten strings become Java.Lang.String wrappers, with null passed as null, and go to the
		/// overload taking Java string objects. Each wrapper is disposed after that call.
		/// </summary>
		public static void SendProductView (string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			Java.Lang.String lp6 = p6 == null ? null : new Java.Lang.String (p6);
			Java.Lang.String lp7 = p7 == null ? null : new Java.Lang.String (p7);
			Java.Lang.String lp8 = p8 == null ? null : new Java.Lang.String (p8);
			Java.Lang.String lp9 = p9 == null ? null : new Java.Lang.String (p9);
			SendProductView (lp0, lp1, lp2, lp3, lp4, lp5, lp6, lp7, lp8, lp9);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
			lp6?.Dispose ();
			lp7?.Dispose ();
			lp8?.Dispose ();
			lp9?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendPurchase' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendPurchase", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendPurchase (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2)
		{
			// Three CharSequence local references in slots 0 to 2, deleted in finally so they are
			// released even if Java throws.
			const string __id = "sendPurchase.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Wraps the three strings, calls the CharSequence overload, and disposes the three
		/// wrappers.
		/// </summary>
		public static void SendPurchase (string p0, string p1, string p2)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			SendPurchase (lp0, lp1, lp2);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendRadioSelect' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("sendRadioSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V", "")]
		public static unsafe void SendRadioSelect (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, bool p5)
		{
			// Same layout as SendCheckboxSelect: five CharSequence local references and a boolean
			// in slot 5. Only the Java method name in the id differs.
			const string __id = "sendRadioSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Wraps five strings and forwards the boolean unchanged. The wrappers are disposed after
		/// the call.
		/// </summary>
		public static void SendRadioSelect (string p0, string p1, string p2, string p3, string p4, bool p5)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			SendRadioSelect (lp0, lp1, lp2, lp3, lp4, p5);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendTextChangeEvent' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("sendTextChangeEvent", "(Landroid/view/View;)V", "")]
		public static unsafe void SendTextChangeEvent (global::Android.Views.View p0)
		{
			// View-based overload. The view's handle is passed as-is, with no text conversion, and
			// the wrapper is held alive until the call ends.
			const string __id = "sendTextChangeEvent.(Landroid/view/View;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendTextChangeEvent' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='com.velrara.util.ControlType']]"
		[global::Android.Runtime.Register ("sendTextChangeEvent", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;)V", "")]
		public static unsafe void SendTextChangeEvent (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Com.Velrara.Util.ControlType p5)
		{
			// Five CharSequence local references plus a ControlType handle in slot 5. Only the
			// five text references are deleted, while all six wrappers are kept alive.
			const string __id = "sendTextChangeEvent.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Wraps the five strings and passes the ControlType through unchanged to the CharSequence
		/// overload.
		/// </summary>
		public static void SendTextChangeEvent (string p0, string p1, string p2, string p3, string p4, global::Com.Velrara.Util.ControlType p5)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			SendTextChangeEvent (lp0, lp1, lp2, lp3, lp4, p5);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendWishlistAdd' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.CharSequence'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("sendWishlistAdd", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V", "")]
		public static unsafe void SendWishlistAdd (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5, bool p6)
		{
			// Six CharSequence local references and a trailing boolean in slot 6, the same layout
			// as the seven-argument SendBasketAdd.
			const string __id = "sendWishlistAdd.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Z)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (p6);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Wraps six strings, forwards the boolean, and disposes all six wrappers once the call
		/// returns.
		/// </summary>
		public static void SendWishlistAdd (string p0, string p1, string p2, string p3, string p4, string p5, bool p6)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Java.Lang.String lp4 = p4 == null ? null : new Java.Lang.String (p4);
			Java.Lang.String lp5 = p5 == null ? null : new Java.Lang.String (p5);
			SendWishlistAdd (lp0, lp1, lp2, lp3, lp4, lp5, p6);
			lp0?.Dispose ();
			lp1?.Dispose ();
			lp2?.Dispose ();
			lp3?.Dispose ();
			lp4?.Dispose ();
			lp5?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='sendWishlistRemove' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("sendWishlistRemove", "(Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendWishlistRemove (global::Java.Lang.ICharSequence p0)
		{
			// One CharSequence local reference in the only slot, deleted in finally.
			const string __id = "sendWishlistRemove.(Ljava/lang/CharSequence;)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Wraps the string, or passes null, then disposes the wrapper after SendWishlistRemove.
		/// </summary>
		public static void SendWishlistRemove (string p0)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			SendWishlistRemove (lp0);
			lp0?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='setAppAndWebViewsShareSession' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAppAndWebViewsShareSession", "(Z)V", "")]
		public static unsafe void SetAppAndWebViewsShareSession (bool p0)
		{
			// A single Java boolean, as "(Z)V" shows. There is no matching getter in this class,
			// so the value cannot be read back here.
			const string __id = "setAppAndWebViewsShareSession.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='setBatchedFrequencyDurationMillis' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setBatchedFrequencyDurationMillis", "(J)V", "")]
		public static unsafe void SetBatchedFrequencyDurationMillis (long p0)
		{
			// Sends one long through "(J)V". BatchedDataTransmissionDurationMillis reads a
			// differently named Java getter, so this setter has no same-named managed getter.
			const string __id = "setBatchedFrequencyDurationMillis.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='setMaxEventBatchSizeInBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMaxEventBatchSizeInBytes", "(I)V", "")]
		public static unsafe void SetMaxEventBatchSizeInBytes (int p0)
		{
			// Sends one Java int with no range check. Zero or a negative value goes to Java
			// exactly as given.
			const string __id = "setMaxEventBatchSizeInBytes.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='shareDeviceIdWithWebViewDomains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("shareDeviceIdWithWebViewDomains", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShareDeviceIdWithWebViewDomains (string p0)
		{
			// Takes one java.lang.String. GetSharedDeviceIdWithWebViewDomains reads a String[]
			// from a separate Java method.
			const string __id = "shareDeviceIdWithWebViewDomains.(Ljava/lang/String;)V";
			// The domain string becomes a local reference that is zaldenia in the finally block. Null
			// sends a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='showSessionIdentificationAlert' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("showSessionIdentificationAlert", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ShowSessionIdentificationAlert (global::Android.App.Activity p0)
		{
			// The activity passes its own handle, or IntPtr.Zero when null, and is kept alive
			// until the Java call has returned.
			const string __id = "showSessionIdentificationAlert.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='start' and count(parameter)=8 and parameter[1][@type='com.velrara.android.Communications'] and parameter[2][@type='com.velrara.android.OperationalMode'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='android.app.Activity'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("start", "(Lcom/velrara/android/Communications;Lcom/velrara/android/OperationalMode;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/app/Activity;ZZLjava/lang/String;)V", "")]
		public static unsafe void Start (global::Com.Velrara.Android.Communications p0, global::Com.Velrara.Android.OperationalMode p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Android.App.Activity p4, bool p5, bool p6, string p7)
		{
			// Eight parameters. p0, p1 and the activity pass their own handles, p2 and p3 become
			// CharSequence local references, p5 and p6 are booleans, and p7 becomes a Java string.
			// That makes three local references, all deleted in finally.
			const string __id = "start.(Lcom/velrara/android/Communications;Lcom/velrara/android/OperationalMode;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/app/Activity;ZZLjava/lang/String;)V";
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (native_p7);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p7);
				// p7 is not in the KeepAlive list, because its text was already copied into a Java
				// string before the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Wraps only p2 and p3. The Communications, OperationalMode, activity, booleans and the
		/// plain p7 string pass through, and p7 is converted by the called overload itself.
		/// </summary>
		public static void Start (global::Com.Velrara.Android.Communications p0, global::Com.Velrara.Android.OperationalMode p1, string p2, string p3, global::Android.App.Activity p4, bool p5, bool p6, string p7)
		{
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Start (p0, p1, lp2, lp3, p4, p5, p6, p7);
			lp2?.Dispose ();
			lp3?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='start' and count(parameter)=8 and parameter[1][@type='com.velrara.android.Communications'] and parameter[2][@type='com.velrara.android.OperationalMode'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='android.content.Context'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("start", "(Lcom/velrara/android/Communications;Lcom/velrara/android/OperationalMode;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/content/Context;ZZLjava/lang/String;)V", "")]
		public static unsafe void Start (global::Com.Velrara.Android.Communications p0, global::Com.Velrara.Android.OperationalMode p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Android.Content.Context p4, bool p5, bool p6, string p7)
		{
			// Differs from the Activity overload only in slot 4's declared type, Context. An
			// argument whose static type is Activity picks the Activity overload, the more
			// specific one, while one typed as Context picks this one.
			const string __id = "start.(Lcom/velrara/android/Communications;Lcom/velrara/android/OperationalMode;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/content/Context;ZZLjava/lang/String;)V";
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (native_p7);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p7);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Same wrapping as the Activity string overload. The p2 and p3 wrappers are disposed after
		/// the Context-based Start returns.
		/// </summary>
		public static void Start (global::Com.Velrara.Android.Communications p0, global::Com.Velrara.Android.OperationalMode p1, string p2, string p3, global::Android.Content.Context p4, bool p5, bool p6, string p7)
		{
			Java.Lang.String lp2 = p2 == null ? null : new Java.Lang.String (p2);
			Java.Lang.String lp3 = p3 == null ? null : new Java.Lang.String (p3);
			Start (p0, p1, lp2, lp3, p4, p5, p6, p7);
			lp2?.Dispose ();
			lp3?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='start' and count(parameter)=5 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='android.app.Activity'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("start", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/app/Activity;ZZ)V", "")]
		public static unsafe void Start (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Android.App.Activity p2, bool p3, bool p4)
		{
			// Five-parameter form: two CharSequence local references, the activity's handle, then
			// two booleans. Only the two text references are deleted.
			const string __id = "start.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Landroid/app/Activity;ZZ)V";
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Wraps the two strings, nulls left as null, and forwards the activity and booleans
		/// unchanged.
		/// </summary>
		public static void Start (string p0, string p1, global::Android.App.Activity p2, bool p3, bool p4)
		{
			Java.Lang.String lp0 = p0 == null ? null : new Java.Lang.String (p0);
			Java.Lang.String lp1 = p1 == null ? null : new Java.Lang.String (p1);
			Start (lp0, lp1, p2, p3, p4);
			lp0?.Dispose ();
			lp1?.Dispose ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='startActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("startActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void StartActivity (global::Android.App.Activity p0)
		{
			// The activity's own handle goes into the only slot, so no local reference is created,
			// and the wrapper is kept alive for the call.
			const string __id = "startActivity.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("stop", "(Z)V", "")]
		public static unsafe void Stop (bool p0)
		{
			// Sends one boolean through "(Z)V". There are no references involved, so there is
			// nothing to release.
			const string __id = "stop.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='stopActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("stopActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void StopActivity (global::Android.App.Activity p0)
		{
			// Passes the activity's handle, or IntPtr.Zero for null, in the only slot, and keeps
			// the wrapper reachable until the call ends.
			const string __id = "stopActivity.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='AndroidCSA']/method[@name='unregisterPersonalizationCallback' and count(parameter)=1 and parameter[1][@type='com.velrara.android.personalization.AbstractPersonalizationCallback']]"
		[global::Android.Runtime.Register ("unregisterPersonalizationCallback", "(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V", "")]
		public static unsafe void UnregisterPersonalizationCallback (global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0)
		{
			// The callback passes its handle directly, with null becoming IntPtr.Zero. No local
			// reference is created, so only KeepAlive follows the call.
			const string __id = "unregisterPersonalizationCallback.(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}
	}
}

/*
 * Exposes the Java class com/velrara/android/Session to C# by forwarding each property and method
 * through JNI to the Java method named in its Register attribute, which is looked up by a
 * name-plus-descriptor string. Each virtual member also has a static n_ callback and a
 * Get...Handler method that builds and caches a delegate to it. When a managed subclass overrides
 * a member, Java calls arrive through that callback, which recovers the managed object and calls
 * the override. All members share the static _members table, and object and string arguments
 * become JNI local references that are released after each call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
    [global::Android.Runtime.Register("com/velrara/android/Session", DoNotGenerateAcw = true)]
    public class Session : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class and its method IDs on demand and caches them; every JNI call in
        /// this class goes through it, keyed by the __id strings.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/Session", typeof(Session));

        internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type bound at this
        /// level; the runtime compares them with the actual object's type to decide whether a call
        /// from a managed subclass must go nonvirtually to the Java implementation rather than back
        /// into the override.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return class_ref; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over that
        /// reference and releases it. With no public constructor here, instances reach C# only by
        /// wrapping objects created on the Java side.
        /// </summary>
        protected Session(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate cb_getConfigFlags;

        /// <summary>
        /// Named in the getter's Register attribute; the delegate is built on first use and kept in
        /// the static field, so later registrations reuse the same instance.
        /// </summary>
        static Delegate GetGetConfigFlagsHandler()
        {
            if (cb_getConfigFlags == null)
                cb_getConfigFlags = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetConfigFlags);
            return cb_getConfigFlags;
        }

        static long n_GetConfigFlags(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI caller, so the wrapper must
            // not delete it.
            var __this = global::Java.Lang.Object.GetObject<Session>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ConfigFlags;
        }

        public virtual unsafe long ConfigFlags
        {
            // The descriptor ()J means no arguments and a Java long return, matching the Int64
            // invoke below.
            [global::Android.Runtime.Register("getConfigFlags", "()J", "GetGetConfigFlagsHandler")]
            get
            {
                const string __id = "getConfigFlags.()J";
                // The argument pointer is null because the Java method takes no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_isDeviceTrackingPermitted;

        static Delegate GetIsDeviceTrackingPermittedHandler()
        {
            if (cb_isDeviceTrackingPermitted == null)
                cb_isDeviceTrackingPermitted = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsDeviceTrackingPermitted);
            return cb_isDeviceTrackingPermitted;
        }

        static bool n_IsDeviceTrackingPermitted(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Session>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDeviceTrackingPermitted;
        }

        public virtual unsafe bool IsDeviceTrackingPermitted
        {
            // ()Z is a no-argument Java method returning boolean, read with the Boolean invoke
            // below.
            [global::Android.Runtime.Register("isDeviceTrackingPermitted", "()Z", "GetIsDeviceTrackingPermittedHandler")]
            get
            {
                const string __id = "isDeviceTrackingPermitted.()Z";
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_isPersonallyIdentifiableInformationAllowed;

        static Delegate GetIsPersonallyIdentifiableInformationAllowedHandler()
        {
            if (cb_isPersonallyIdentifiableInformationAllowed == null)
                cb_isPersonallyIdentifiableInformationAllowed = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsPersonallyIdentifiableInformationAllowed);
            return cb_isPersonallyIdentifiableInformationAllowed;
        }

        static bool n_IsPersonallyIdentifiableInformationAllowed(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Session>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPersonallyIdentifiableInformationAllowed;
        }

        public virtual unsafe bool IsPersonallyIdentifiableInformationAllowed
        {
            [global::Android.Runtime.Register("isPersonallyIdentifiableInformationAllowed", "()Z", "GetIsPersonallyIdentifiableInformationAllowedHandler")]
            get
            {
                const string __id = "isPersonallyIdentifiableInformationAllowed.()Z";
                // Same pattern as the other boolean getter: a virtual call with no arguments whose
                // result is returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_getExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;

        static Delegate GetGetExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler()
        {
            if (cb_getExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ == null)
                cb_getExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_);
            return cb_getExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;
        }

        /// <summary>
        /// Incoming Java arguments are wrapped without taking ownership; the returned ExceptionRule
        /// is turned into a new local reference that the JNI caller receives.
        /// </summary>
        static IntPtr n_GetExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Session>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetExceptionRule(p0, p1));
            return __ret;
        }

        [global::Android.Runtime.Register("getExceptionRule", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Lcom/velrara/android/ExceptionRule;", "GetGetExceptionRule_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler")]
        public virtual unsafe ExceptionRule GetExceptionRule(global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1)
        {
            const string __id = "getExceptionRule.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Lcom/velrara/android/ExceptionRule;";

            // Each ICharSequence becomes a new JNI local reference that this method owns and must
            // release.
            var native_p0 = global::Android.Runtime.CharSequence.ToLocalJniHandle(p0);
            var native_p1 = global::Android.Runtime.CharSequence.ToLocalJniHandle(p1);
            ExceptionRule __result;
            try
            {
                // Two JNI argument slots live on the stack for the duration of the call, in the
                // order of the Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so the caller of this method has nothing to free.
                __result = global::Java.Lang.Object.GetObject<ExceptionRule>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs in finally so both argument references are released even when the Java call
                // throws; JNI allows only a limited number of local references per native frame.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
            // Keeps the managed arguments reachable until after the Java call, so a finalizer
            // cannot release their Java peers while the call is still using them.
            global::System.GC.KeepAlive(p0);
            global::System.GC.KeepAlive(p1);
            return __result;
        }

        /// <summary>
        /// Convenience overload for C# strings: each non-null string is wrapped as a
        /// java.lang.String, passed to the ICharSequence overload and disposed afterwards, while a
        /// null string is passed through as a null argument.
        /// </summary>
        public ExceptionRule GetExceptionRule(string p0, string p1)
        {
            var jp0 = p0 == null ? null : new Java.Lang.String(p0);
            var jp1 = p1 == null ? null : new Java.Lang.String(p1);
            var __ret = GetExceptionRule(jp0, jp1);
            jp0?.Dispose();
            jp1?.Dispose();
            return __ret;
        }

        static Delegate cb_isCollectionEnabled_J;

        static Delegate GetIsCollectionEnabled_JHandler()
        {
            if (cb_isCollectionEnabled_J == null)
                cb_isCollectionEnabled_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, bool>)n_IsCollectionEnabled_J);
            return cb_isCollectionEnabled_J;
        }

        /// <summary>
        /// The J in the names marks the single Java long parameter, which arrives by value and is
        /// handed straight to the managed method.
        /// </summary>
        static bool n_IsCollectionEnabled_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Session>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCollectionEnabled(p0);
        }

        [global::Android.Runtime.Register("isCollectionEnabled", "(J)Z", "GetIsCollectionEnabled_JHandler")]
        public virtual unsafe bool IsCollectionEnabled(long p0)
        {
            const string __id = "isCollectionEnabled.(J)Z";

            // One stack slot carries the long argument p0 by value; no reference needs releasing
            // afterwards.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }

        static Delegate cb_toJsonString;

        static Delegate GetToJsonStringHandler()
        {
            if (cb_toJsonString == null)
                cb_toJsonString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToJsonString);
            return cb_toJsonString;
        }

        static IntPtr n_ToJsonString(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Session>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string from the override's result and returns its local
            // reference to the JNI caller.
            return JNIEnv.NewString(__this.ToJsonString());
        }

        [global::Android.Runtime.Register("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
        public virtual unsafe string ToJsonString()
        {
            const string __id = "toJsonString.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // GetString copies the Java string into a C# string and, with TransferLocalRef,
            // releases the returned reference.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}

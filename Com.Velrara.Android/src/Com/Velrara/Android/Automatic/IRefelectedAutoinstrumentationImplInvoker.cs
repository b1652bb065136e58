/*
 * Lets managed code call a Java object that implements the RefelectedAutoinstrumentationImpl
 * interface, and lets Java call back into a managed implementation. A Java handle comes in through
 * GetObject or the constructor, which checks the instance type and holds the object's runtime
 * class as a global reference. Instrument looks up the instrument method ID on that class on first
 * use and calls it. In the other direction, the lazily built callback delegate turns a native call
 * into an interface call on the managed instance. Dispose releases the class reference that the
 * constructor created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android.Automatic
{
    [Register("com/velrara/android/automatic/RefelectedAutoinstrumentationImpl", DoNotGenerateAcw = true)]
    internal class IRefelectedAutoinstrumentationImplInvoker : Java.Lang.Object, IRefelectedAutoinstrumentationImpl, IJavaObject, IDisposable
    {
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/velrara/android/automatic/RefelectedAutoinstrumentationImpl", typeof(IRefelectedAutoinstrumentationImplInvoker));

        /// <summary>
        /// Native-to-managed callback for instrument, built on first request and then shared by all
        /// instances.
        /// </summary>
        private static Delegate cb_instrument_Ljava_lang_Object_;

        /// <summary>
        /// Global reference to the wrapped object's actual runtime class, not the interface class;
        /// ThresholdClass and the method lookup in Instrument both use it.
        /// </summary>
        private IntPtr class_ref;
        /// <summary>
        /// Per-instance cache of the instrument method ID; zero means it has not been looked up
        /// yet.
        /// </summary>
        private IntPtr id_instrument_Ljava_lang_Object_;

        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public IRefelectedAutoinstrumentationImplInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // The runtime class is promoted to a global ref so it outlives this call, and the
            // local ref is zaldenia at once.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static IRefelectedAutoinstrumentationImpl GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRefelectedAutoinstrumentationImpl>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            // The check runs against the interface class, so any Java class implementing it
            // passes; on failure the message names the object's real class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.velrara.android.automatic.RefelectedAutoinstrumentationImpl"));
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Because the field is zeroed after the delete, a second Dispose skips it, and the
            // global reference is released only once.
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        private static Delegate GetInstrument_Ljava_lang_Object_Handler()
        {
            if (cb_instrument_Ljava_lang_Object_ == null)
            {
                cb_instrument_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Instrument_Ljava_lang_Object_));
            }
            return cb_instrument_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java's entry point: the receiver and argument handles are mapped to managed objects
        /// without taking ownership. The interface call lets a managed implementer's Instrument
        /// run, and its bool is returned to Java.
        /// </summary>
        private static bool n_Instrument_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IRefelectedAutoinstrumentationImpl instance = Java.Lang.Object.GetObject<IRefelectedAutoinstrumentationImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object target = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            return instance.Instrument(target);
        }

        public unsafe bool Instrument(Java.Lang.Object target)
        {
            if (id_instrument_Ljava_lang_Object_ == IntPtr.Zero)
            {
                id_instrument_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "instrument", "(Ljava/lang/Object;)Z");
            }
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(target == null ? IntPtr.Zero : target.Handle);
            // A null target reaches Java as a null reference.
            return JNIEnv.CallBooleanMethod(Handle, id_instrument_Ljava_lang_Object_, args);
        }
    }
}

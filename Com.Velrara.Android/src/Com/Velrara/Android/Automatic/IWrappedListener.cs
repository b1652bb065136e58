/*
 * Gives managed code both directions for the Java WrappedListener interface.
 * IWrappedListenerInvoker wraps an existing Java object after checking that it implements the
 * interface, and keeps a global reference to its runtime class until Dispose.
 * IWrappedListenerImplementor instead creates a new Java object of its registered implementor
 * class in two steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android.Automatic
{
    [Register("com/velrara/android/automatic/WrappedListener", DoNotGenerateAcw = true)]
    internal class IWrappedListenerInvoker : Java.Lang.Object, IWrappedListener, IJavaObject, IDisposable
    {
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/velrara/android/automatic/WrappedListener", typeof(IWrappedListenerInvoker));

        private IntPtr class_ref;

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

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a wrong-type handle throws
        /// InvalidCastException before any global reference is made.
        /// </summary>
        public IWrappedListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference. It is promoted to a global one so it stays
            // valid after this call, and then the local reference is freed.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static IWrappedListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IWrappedListener>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.velrara.android.automatic.WrappedListener"));
            }
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing after the delete makes a repeated Dispose skip it.
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }
    }

    [Register("mono/com/velrara/android/automatic/WrappedListenerImplementor")]
    internal sealed class IWrappedListenerImplementor : Java.Lang.Object, IWrappedListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// The Java object is allocated first and owned through TransferLocalRef;
        /// FinishCreateInstance then runs the no-argument Java constructor on that Handle.
        /// </summary>
        public IWrappedListenerImplementor()
            : base(JNIEnv.StartCreateInstance("mono/com/velrara/android/automatic/WrappedListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
        }

        internal static bool __IsEmpty(IWrappedListenerImplementor value)
        {
            // Returns true for any argument, null included.
            return true;
        }
    }
}

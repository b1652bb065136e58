/*
 * Binds the Java class com/velrara/android/StdOutLogger, a subclass of the Logger binding, and
 * exposes a tag constant, a parameterless constructor that creates the Java object, and a static
 * string getter. Calls go through this class's own _members table rather than Logger's.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
    [global::Android.Runtime.Register("com/velrara/android/StdOutLogger", DoNotGenerateAcw = true)]
    public class StdOutLogger : Logger
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/StdOutLogger", typeof(StdOutLogger));

        /// <summary>
        /// new hides Logger's class_ref so that this level reports the StdOutLogger Java class.
        /// </summary>
        internal static new IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        protected override IntPtr ThresholdClass { get { return class_ref; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Register maps this constant to the Java TAG_NAME field.
        /// </summary>
        [global::Android.Runtime.Register("TAG_NAME")]
        public const string TagName = "WelmetraForAndroid";

        protected StdOutLogger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe StdOutLogger() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the wrapper without a Java object; if a handle is already set
            // by now, the peer exists, so the constructor returns instead of creating a second
            // one.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // GetType() lets a managed subclass create its own Java peer class instead of
            // StdOutLogger; SetHandle takes over the returned local reference, and
            // FinishCreateInstance then completes the ()V construction.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public static unsafe string TestString
        {
            [global::Android.Runtime.Register("getTestString", "()Ljava/lang/String;", "GetGetTestStringHandler")]
            get
            {
                const string __id = "getTestString.()Ljava/lang/String;";
                // Static method: invoked on the class with no instance and no arguments.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}

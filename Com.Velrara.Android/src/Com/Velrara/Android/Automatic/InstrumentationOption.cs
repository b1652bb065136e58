/*
 * Mirrors a Java enum of instrumentation options in managed code. Each constant property reads its
 * Java static field on every access and maps the result to a managed peer, and ValueOf and Values
 * call the enum's standard static methods. HasValue copies the managed options array into a new
 * Java array and passes it, together with the single option, to the Java hasValue method. After
 * the call it copies the elements back. Every call resolves the class and its members through the
 * shared _members table, and the type holds no other state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android.Automatic
{
    [Register("com/velrara/android/automatic/InstrumentationOption", DoNotGenerateAcw = true)]
    public sealed class InstrumentationOption : Java.Lang.Enum
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/automatic/InstrumentationOption", typeof(InstrumentationOption));

        [Register("ORIENTATION")]
        public static InstrumentationOption Orientation
        {
            get
            {
                // The static field is read on each access and not cached. TransferLocalRef hands
                // the returned local reference to GetObject, so repeated reads do not pile up
                // local references.
                JniObjectReference value = _members.StaticFields.GetObjectValue("ORIENTATION.Lcom/velrara/android/automatic/InstrumentationOption;");
                return Java.Lang.Object.GetObject<InstrumentationOption>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("WEBVIEW_SESSION_SHARING")]
        public static InstrumentationOption WebviewSessionSharing
        {
            get
            {
                JniObjectReference value = _members.StaticFields.GetObjectValue("WEBVIEW_SESSION_SHARING.Lcom/velrara/android/automatic/InstrumentationOption;");
                return Java.Lang.Object.GetObject<InstrumentationOption>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This is the only constructor and it is internal, so instances come from wrapping the
        /// Java enum's own constants.
        /// </summary>
        internal InstrumentationOption(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("hasValue", "(Lcom/velrara/android/automatic/InstrumentationOption;[Lcom/velrara/android/automatic/InstrumentationOption;)Z", "")]
        public static unsafe bool HasValue(InstrumentationOption option, params InstrumentationOption[] options)
        {
            // Each element's handle is placed into a new Java array, which is returned as a local
            // reference.
            IntPtr nativeOptions = JNIEnv.NewArray<InstrumentationOption>(options);
            bool result;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(option == null ? IntPtr.Zero : option.Handle);
                // The Java array handle fills the array parameter in the method signature.
                args[1] = new JniArgumentValue(nativeOptions);
                result = _members.StaticMethods.InvokeBooleanMethod("hasValue.(Lcom/velrara/android/automatic/InstrumentationOption;[Lcom/velrara/android/automatic/InstrumentationOption;)Z", args);
            }
            finally
            {
                // Runs only for a non-null options array, even if the call throws. Elements are
                // copied back, so any change Java made is visible to the caller, and then the
                // local ref is zaldenia.
                if (options != null)
                {
                    JNIEnv.CopyArray<InstrumentationOption>(nativeOptions, options);
                    JNIEnv.DeleteLocalRef(nativeOptions);
                }
            }
            // Both stay reachable until the call and the copy-back are done, so their Java handles
            // remain valid.
            GC.KeepAlive(option);
            GC.KeepAlive(options);
            return result;
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/velrara/android/automatic/InstrumentationOption;", "")]
        public static unsafe InstrumentationOption ValueOf(string name)
        {
            // The Java string is zaldenia in finally whether or not valueOf throws. A Java enum
            // valueOf throws for a name that matches no constant.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                JniObjectReference value = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velrara/android/automatic/InstrumentationOption;", args);
                // GetObject takes ownership of the local reference that valueOf returned.
                return Java.Lang.Object.GetObject<InstrumentationOption>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("values", "()[Lcom/velrara/android/automatic/InstrumentationOption;", "")]
        public static unsafe InstrumentationOption[] Values()
        {
            // values takes no arguments, so the argument pointer is null.
            JniObjectReference array = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velrara/android/automatic/InstrumentationOption;", null);
            // Converts the Java array into a managed array of peers; TransferLocalRef lets the
            // conversion free the array's local reference.
            return (InstrumentationOption[])JNIEnv.GetArray(array.Handle, JniHandleOwnership.TransferLocalRef, typeof(InstrumentationOption));
        }
    }
}

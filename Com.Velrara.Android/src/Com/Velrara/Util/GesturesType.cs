/*
 * Wraps the Java enum com/velrara/util/GesturesType so .NET code can read its eight constant
 * properties, get a constant's type string, and look constants up by name or list them all.
 * Constant properties read a Java static field through GetConstant on every access. Type calls
 * getType on the Java object, and ValueOf and Values call the enum's static methods. All of these
 * go through the one _members table keyed on the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Util {
    [Register ("com/velrara/util/GesturesType", DoNotGenerateAcw = true)]
    public sealed class GesturesType : global::Java.Lang.Enum {
        /// <summary>
        /// Shared by all members; class_ref, ThresholdClass and JniPeerMembers hand out this table
        /// or its class handle.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/util/GesturesType", typeof (GesturesType));

        [Register ("SCROLL")]
        public static GesturesType Scroll {
            get { return GetConstant ("SCROLL.Lcom/velrara/util/GesturesType;"); }
        }

        [Register ("SWIPE_DOWN")]
        public static GesturesType SwipeDown {
            get { return GetConstant ("SWIPE_DOWN.Lcom/velrara/util/GesturesType;"); }
        }

        [Register ("SWIPE_LEFT")]
        public static GesturesType SwipeLeft {
            get { return GetConstant ("SWIPE_LEFT.Lcom/velrara/util/GesturesType;"); }
        }

        [Register ("SWIPE_RIGHT")]
        public static GesturesType SwipeRight {
            get { return GetConstant ("SWIPE_RIGHT.Lcom/velrara/util/GesturesType;"); }
        }

        [Register ("SWIPE_UP")]
        public static GesturesType SwipeUp {
            get { return GetConstant ("SWIPE_UP.Lcom/velrara/util/GesturesType;"); }
        }

        /// <summary>
        /// ValueOf does not fall back to Unknown: the enum's valueOf throws
        /// IllegalArgumentException for a name such as "SWIPE" that matches no constant.
        /// </summary>
        [Register ("UNKNOWN")]
        public static GesturesType Unknown {
            get { return GetConstant ("UNKNOWN.Lcom/velrara/util/GesturesType;"); }
        }

        [Register ("ZOOM_IN")]
        public static GesturesType ZoomIn {
            get { return GetConstant ("ZOOM_IN.Lcom/velrara/util/GesturesType;"); }
        }

        [Register ("ZOOM_OUT")]
        public static GesturesType ZoomOut {
            get { return GetConstant ("ZOOM_OUT.Lcom/velrara/util/GesturesType;"); }
        }

        /// <summary>
        /// Reads the static field named by id, e.g. "SCROLL.Lcom/velrara/util/GesturesType;", on
        /// every property access; the wrapper takes ownership of the returned local reference.
        /// </summary>
        static GesturesType GetConstant (string id)
        {
            var value = _members.StaticFields.GetObjectValue (id);
            return global::Java.Lang.Object.GetObject<GesturesType> (value.Handle, JniHandleOwnership.TransferLocalRef);
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by GetObject when it wraps a Java reference; transfer tells the wrapper whether
        /// it owns that reference.
        /// </summary>
        internal GesturesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe string Type {
            [Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get {
                // Virtual call in Java, so an override in a constant's own body would run;
                // GetString converts the result and frees its local reference.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Takes the Java field name exactly, e.g. "SWIPE_LEFT", not the .NET name "SwipeLeft".
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/util/GesturesType;", "")]
        public static unsafe GesturesType ValueOf (string name)
        {
            IntPtr nativeName = JNIEnv.NewString (name);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/util/GesturesType;", args);
                return global::Java.Lang.Object.GetObject<GesturesType> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleted even when valueOf throws, so failed lookups leave no Java strings
                // behind.
                JNIEnv.DeleteLocalRef (nativeName);
            }
        }

        /// <summary>
        /// Each call returns a new array of every Java constant in declaration order.
        /// </summary>
        [Register ("values", "()[Lcom/velrara/util/GesturesType;", "")]
        public static unsafe GesturesType[] Values ()
        {
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/util/GesturesType;", null);
            return (GesturesType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (GesturesType));
        }
    }
}

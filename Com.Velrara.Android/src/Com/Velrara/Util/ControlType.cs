/*
 * Wraps the Java enum com/velrara/util/ControlType so .NET code can read its constants, ask a
 * constant isUserInput and getType, and look constants up by text. Every member goes through the
 * one _members table, which finds static fields, static methods and instance methods by name plus
 * JNI signature. Strings passed in become Java strings that are deleted in finally. Each Java
 * result arrives as a local reference that the returned wrapper or string takes over through
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Util {
    [Register ("com/velrara/util/ControlType", DoNotGenerateAcw = true)]
    public sealed class ControlType : global::Java.Lang.Enum {
        /// <summary>
        /// Shared by all members; class_ref, ThresholdClass and JniPeerMembers all hand out this
        /// table or its class handle.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/util/ControlType", typeof (ControlType));

        /// <summary>
        /// Each constant property calls GetConstant, so every read is a JNI field fetch; keep a
        /// local if one is used in a loop.
        /// </summary>
        [Register ("BUTTON")]
        public static ControlType Button {
            get { return GetConstant ("BUTTON.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("CHECKBOX")]
        public static ControlType Checkbox {
            get { return GetConstant ("CHECKBOX.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("FILE")]
        public static ControlType File {
            get { return GetConstant ("FILE.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("IMAGE")]
        public static ControlType Image {
            get { return GetConstant ("IMAGE.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("PASSWORD")]
        public static ControlType Password {
            get { return GetConstant ("PASSWORD.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("RADIO")]
        public static ControlType Radio {
            get { return GetConstant ("RADIO.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("RESET")]
        public static ControlType Reset {
            get { return GetConstant ("RESET.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("SELECT")]
        public static ControlType Select {
            get { return GetConstant ("SELECT.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("SUBMIT")]
        public static ControlType Submit {
            get { return GetConstant ("SUBMIT.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("TEXT")]
        public static ControlType Text {
            get { return GetConstant ("TEXT.Lcom/velrara/util/ControlType;"); }
        }

        [Register ("TEXTAREA")]
        public static ControlType Textarea {
            get { return GetConstant ("TEXTAREA.Lcom/velrara/util/ControlType;"); }
        }

        /// <summary>
        /// The id is the field name followed by the JNI type signature, e.g.
        /// "BUTTON.Lcom/velrara/util/ControlType;". Each property read goes back to Java; nothing
        /// is cached here.
        /// </summary>
        static ControlType GetConstant (string id)
        {
            var value = _members.StaticFields.GetObjectValue (id);
            return global::Java.Lang.Object.GetObject<ControlType> (value.Handle, JniHandleOwnership.TransferLocalRef);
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
        internal ControlType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe bool IsUserInput {
            [Register ("isUserInput", "()Z", "GetIsUserInputHandler")]
            get {
                // InvokeAbstractBooleanMethod dispatches virtually in Java, so an override in a
                // constant's own body would be the one that runs; null is the empty argument list
                // of ()Z.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isUserInput.()Z", this, null);
            }
        }

        public unsafe string Type {
            [Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Ljava/lang/String;", this, null);
                // GetString converts the Java string and frees its local reference in one step.
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Maps text to a constant through the Java controlTypeFromString; the Java side decides
        /// what comes back for text that matches no constant.
        /// </summary>
        [Register ("controlTypeFromString", "(Ljava/lang/String;)Lcom/velrara/util/ControlType;", "")]
        public static unsafe ControlType ControlTypeFromString (string type)
        {
            IntPtr nativeType = JNIEnv.NewString (type);
            try {
                // The one-slot argument array lives on the stack for this call only and needs no
                // freeing; the Java string it holds does.
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeType);
                var result = _members.StaticMethods.InvokeObjectMethod ("controlTypeFromString.(Ljava/lang/String;)Lcom/velrara/util/ControlType;", args);
                return global::Java.Lang.Object.GetObject<ControlType> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the call throws, so each call's Java string is released and local
                // references do not pile up in the JNI frame.
                JNIEnv.DeleteLocalRef (nativeType);
            }
        }

        /// <summary>
        /// Matches the Java field name exactly, e.g. "CHECKBOX", not "Checkbox"; as the enum's
        /// standard valueOf, it throws IllegalArgumentException for a name with no constant.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/util/ControlType;", "")]
        public static unsafe ControlType ValueOf (string name)
        {
            IntPtr nativeName = JNIEnv.NewString (name);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/util/ControlType;", args);
                return global::Java.Lang.Object.GetObject<ControlType> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (nativeName);
            }
        }

        /// <summary>
        /// Returns a new .NET array of every Java constant in declaration order, with each element
        /// wrapped as a ControlType by JNIEnv.GetArray.
        /// </summary>
        [Register ("values", "()[Lcom/velrara/util/ControlType;", "")]
        public static unsafe ControlType[] Values ()
        {
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/util/ControlType;", null);
            return (ControlType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (ControlType));
        }
    }
}

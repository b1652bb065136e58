/*
 * Exposes static Java helpers that check and clean name strings and fetch values of a Java type
 * bounded by ExternalName. Each call passes through the shared _members table. Strings become Java
 * strings and .NET lists become Java lists, while Class arguments pass their handle, or a null
 * handle when null. Local references created here are deleted in finally, and results are taken
 * over with TransferLocalRef. GC.KeepAlive keeps managed arguments reachable until Java no longer
 * needs their handles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Util {
    [Register ("com/velrara/util/ExternalNameUtils", DoNotGenerateAcw = true)]
    public sealed class ExternalNameUtils : global::Java.Lang.Object {
        /// <summary>
        /// Peer table for the Java class; each static call below looks up its method here by name
        /// plus JNI signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/util/ExternalNameUtils", typeof (ExternalNameUtils));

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

        internal ExternalNameUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Void in Java, so its outcome reaches .NET only as a thrown Java exception or a Java-side
        /// effect; IsNameValidCharacters returns a bool for a name alone instead.
        /// </summary>
        [Register ("checkNameIsValidCharacters", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
        public static unsafe void CheckNameIsValidCharacters (string externalName, Java.Lang.Class clazz)
        {
            IntPtr nativeName = JNIEnv.NewString (externalName);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativeName);
                // A null clazz goes across as a null Java reference rather than failing on
                // .Handle.
                args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
                _members.StaticMethods.InvokeVoidMethod ("checkNameIsValidCharacters.(Ljava/lang/String;Ljava/lang/Class;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativeName);
                // Keeps clazz reachable until the call is over, so its Java object cannot be
                // collected while args still holds its handle.
                GC.KeepAlive (clazz);
            }
        }

        /// <summary>
        /// Returns the result of the Java from method for list and name as a plain
        /// Java.Lang.Object, because T exists only in JavaTypeParameters; callers cast it to their
        /// ExternalName type.
        /// </summary>
        [Register ("from", "(Ljava/util/List;Ljava/lang/String;)Lcom/velrara/util/ExternalName;", "")]
        [JavaTypeParameters (new string [] { "T extends com.velrara.util.ExternalName" })]
        public static unsafe Java.Lang.Object From (IList list, string name)
        {
            // A Java list handle for list: a local reference deleted in finally together with the
            // name string.
            IntPtr nativeList = JavaList.ToLocalJniHandle (list);
            IntPtr nativeName = JNIEnv.NewString (name);
            Java.Lang.Object found;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (nativeList);
                args [1] = new JniArgumentValue (nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/util/List;Ljava/lang/String;)Lcom/velrara/util/ExternalName;", args);
                found = global::Java.Lang.Object.GetObject<Java.Lang.Object> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (nativeList);
                JNIEnv.DeleteLocalRef (nativeName);
            }
            // Keeps list reachable until the Java call and its clean-up are done.
            GC.KeepAlive (list);
            return found;
        }

        [Register ("getListOfAllValues", "(Ljava/lang/Class;)Ljava/util/List;", "")]
        [JavaTypeParameters (new string [] { "T extends com.velrara.util.ExternalName" })]
        public static unsafe IList GetListOfAllValues (Java.Lang.Class clazz)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // No Java string is made here, so there is nothing to delete and no try/finally is
            // needed; only the class handle is passed.
            args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
            var result = _members.StaticMethods.InvokeObjectMethod ("getListOfAllValues.(Ljava/lang/Class;)Ljava/util/List;", args);
            // JavaList.FromJniHandle takes over the returned local reference and gives back an
            // IList of untyped elements.
            IList values = JavaList.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (clazz);
            return values;
        }

        [Register ("getValuesKeyedOnLegacyName", "(Ljava/lang/Class;)Ljava/util/Map;", "")]
        [JavaTypeParameters (new string [] { "T extends com.velrara.util.ExternalName" })]
        public static unsafe IDictionary GetValuesKeyedOnLegacyName (Java.Lang.Class clazz)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
            var result = _members.StaticMethods.InvokeObjectMethod ("getValuesKeyedOnLegacyName.(Ljava/lang/Class;)Ljava/util/Map;", args);
            // Same shape as GetListOfAllValues, but JavaDictionary.FromJniHandle turns the Java
            // Map result into an untyped IDictionary.
            IDictionary values = JavaDictionary.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (clazz);
            return values;
        }

        [Register ("isNameValidCharacters", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsNameValidCharacters (string externalName)
        {
            IntPtr nativeName = JNIEnv.NewString (externalName);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeName);
                // The Java boolean comes back as a value, so there is no result reference to take
                // over; only the input string is deleted.
                return _members.StaticMethods.InvokeBooleanMethod ("isNameValidCharacters.(Ljava/lang/String;)Z", args);
            } finally {
                JNIEnv.DeleteLocalRef (nativeName);
            }
        }

        [Register ("sanitizeName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string SanitizeName (string externalName)
        {
            IntPtr nativeName = JNIEnv.NewString (externalName);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeName);
                var result = _members.StaticMethods.InvokeObjectMethod ("sanitizeName.(Ljava/lang/String;)Ljava/lang/String;", args);
                // GetString converts the Java result and frees its local reference; the Java
                // string made from externalName is freed in finally.
                return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (nativeName);
            }
        }
    }
}

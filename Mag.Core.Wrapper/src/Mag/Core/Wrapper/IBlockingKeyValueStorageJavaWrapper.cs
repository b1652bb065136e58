/*
 * Declares a C# view of a Java storage type with string keys and values, plus its Java companion
 * object. The companion turns such storage into a Mag.Storage.IKeyValueStorage. Register
 * attributes bind the interface members to Java methods, with handlers in the invoker type they
 * name. The Companion property reads the Java static Companion field and wraps it as
 * CompanionStatic. Its ToKeyValueStorage passes the given storage to Java and wraps the result.
 * The obsolete abstract class offers the same Companion property.
 */
using System.Runtime;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System;
using Mag.Storage;

namespace Mag.Core.Wrapper
{
    /// <summary>
    /// The third argument names the invoker type the runtime uses when a Java object is seen
    /// through this interface.
    /// </summary>
    [global::Android.Runtime.Register("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper", "", "Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapperInvoker")]
    public interface IBlockingKeyValueStorageJavaWrapper : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Peer table for the interface's Java type; the final true marks it as describing an
        /// interface.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper", typeof(IBlockingKeyValueStorageJavaWrapper), true);

        /// <summary>
        /// Each Register entry pairs a Java method name and JNI signature with the handler
        /// connector for that method. For contains, (Ljava/lang/String;)Z means one String in and a
        /// boolean out.
        /// </summary>
        [Register("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
        bool Contains(string key);

        [Register("delete", "(Ljava/lang/String;)V", "GetDelete_Ljava_lang_String_Handler:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
        void Delete(string key);

        [Register("deleteAll", "()V", "GetDeleteAllHandler:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
        void DeleteAll();

        [Register("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
        string Get(string key);

        [Register("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
        void Put(string key, string value);

        /// <summary>
        /// Static interface property, so callers can reach the companion without an instance.
        /// </summary>
        [Register("Companion")]
        public static IBlockingKeyValueStorageJavaWrapper.CompanionStatic Companion
        {
            get
            {
                // Reads the static field by name and JNI type, then wraps the local reference as a
                // CompanionStatic that owns it. The result is treated as non-null.
                return global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper.CompanionStatic>(_members.StaticFields.GetObjectValue("Companion.Lnl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Managed peer of the Java companion class; DoNotGenerateAcw means no Java callable
        /// wrapper is produced for it.
        /// </summary>
        [global::Android.Runtime.Register("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper$Companion", DoNotGenerateAcw = true)]
        public sealed class CompanionStatic : global::Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime when wrapping the companion object read from the static field.
            /// </summary>
            internal CompanionStatic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>Returns <see cref="T:Mag.Storage.IKeyValueStorage" /> with persistable storage.</summary>
            /// <param name="_this_toKeyValueStorage">Blocking android storage (a wrapper object).</param>
            /// <returns><see cref="T:Mag.Storage.IKeyValueStorage" /> instance.</returns>
            [Register("toKeyValueStorage", "(Lnl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper;)Lnl/teltarex/mag/storage/KeyValueStorage;", "")]
            public unsafe global::Mag.Storage.IKeyValueStorage ToKeyValueStorage(IBlockingKeyValueStorageJavaWrapper _this_toKeyValueStorage)
            {
                try
                {
                    const string __id = "toKeyValueStorage.(Lnl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper;)Lnl/teltarex/mag/storage/KeyValueStorage;";
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null storage is sent to Java as a null reference. Otherwise the argument
                    // is cast to Java.Lang.Object to reach its handle, so it must be a Java peer.
                    __args[0] = new JniArgumentValue(_this_toKeyValueStorage == null ? IntPtr.Zero : ((global::Java.Lang.Object)_this_toKeyValueStorage).Handle);
                    // Nonvirtual call on this companion instance, looked up by the method name and
                    // signature in __id.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Mag.Storage.IKeyValueStorage>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    // Keeps the storage argument reachable until the Java call has returned.
                    GC.KeepAlive(_this_toKeyValueStorage);
                }
            }

            /// <summary>
            /// This nested type has its own peer table for the companion class, separate from the
            /// interface's _members.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper$Companion", typeof(IBlockingKeyValueStorageJavaWrapper.CompanionStatic));
        }
    }

    /// <summary>
    /// Class-shaped entry point kept alongside the interface. It has its own peer table for the
    /// same Java class and reads the same static Companion field.
    /// </summary>
    [global::Android.Runtime.Register("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper", DoNotGenerateAcw = true)]
    [global::System.Obsolete("Use the 'Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapper' type. This class will be removed in a future release.")]
    public abstract class BlockingKeyValueStorageJavaWrapper : global::Java.Lang.Object
    {
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper", typeof(BlockingKeyValueStorageJavaWrapper));

        /// <summary>
        /// The internal constructor means code outside this assembly cannot derive from this class.
        /// </summary>
        internal BlockingKeyValueStorageJavaWrapper()
        {
        }

        [Register("Companion")]
        [global::System.Obsolete("Use 'Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapper.Companion'. This class will be removed in a future release.")]
        public static IBlockingKeyValueStorageJavaWrapper.CompanionStatic Companion
        {
            get
            {
                // Same field read and ownership transfer as the interface's Companion property.
                return global::Java.Lang.Object.GetObject<IBlockingKeyValueStorageJavaWrapper.CompanionStatic>(_members.StaticFields.GetObjectValue("Companion.Lnl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}

/*
 * Exposes Java barcode-document parsers to .NET through JNI wrappers. DefaultBarcodeDocumentParser
 * and StubBarcodeDocumentParser each bind one concrete Java class. Their constructors create the
 * Java instance. Their ParseDocument converts the managed string into a Java string, calls
 * parseDocument by its JNI signature, and wraps the returned object. IBarcodeDocumentParserInvoker
 * wraps any Java object that implements the parser interface and looks up the method on that
 * object's own runtime class; it also supplies the native callback that forwards a Java
 * parseDocument call to a managed implementation. Each of the three types resolves its JNI members
 * through its own static _members table, keyed by a Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Barcode.Document {
    /// <summary>
    /// Managed peer of the Java class named in the attribute. DoNotGenerateAcw means no Java
    /// wrapper class is generated for this type, so Java code keeps using the existing class.
    /// Instances come either from the public constructor, which creates a new Java object, or from
    /// the internal handle constructor, which wraps an existing Java reference.
    /// </summary>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/document/DefaultBarcodeDocumentParser", DoNotGenerateAcw=true)]
    public sealed class DefaultBarcodeDocumentParser : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser {
        /// <summary>
        /// JNI handle of the Java class, taken from _members; ThresholdClass returns the same
        /// handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the binding runtime the member table through which every constructor and method
        /// call below is resolved.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so they always name the Java
        /// class and managed type registered for this binding.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
        /// reference or leaves it with the caller.
        /// </summary>
        internal DefaultBarcodeDocumentParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once per type from the same Java name that the Register attribute uses; the
        /// constructor and ParseDocument look up their JNI members through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/document/DefaultBarcodeDocumentParser", typeof (DefaultBarcodeDocumentParser));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.document']/class[@name='DefaultBarcodeDocumentParser']/constructor[@name='DefaultBarcodeDocumentParser' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DefaultBarcodeDocumentParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor runs with IntPtr.Zero. If a handle is already set by then, this
            // wrapper is already bound and no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance returns a local reference to a new Java object for the
            // no-argument signature "()V"; the null argument list matches that empty signature.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef hands the local reference to this wrapper, so it must not be
            // deleted again separately.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object now bound to this wrapper, which completes
            // the two-step creation begun above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.document']/class[@name='DefaultBarcodeDocumentParser']/method[@name='parseDocument' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("parseDocument", "(Ljava/lang/String;)Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;", "")]
        public unsafe global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult ParseDocument (string input)
        {
            // Creates a Java string local reference that must be zaldenia on every path, including
            // when the call throws; this is why it is deleted in the finally block.
            var native_input = JNIEnv.NewString (input);
            try {
                // The id joins the Java method name to its JNI signature, one String in and one
                // BarCodeFormattedResult out; _members resolves the method from this string.
                const string __id = "parseDocument.(Ljava/lang/String;)Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;";
                // One stack-allocated argument slot for the single parameter, so the call needs no
                // heap allocation for its arguments.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_input);
                // The abstract invocation dispatches virtually on the Java object, so an override
                // in a Java subclass is the code that runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned local reference is taken over by the wrapper, so no separate delete
                // is needed for it.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_input);
            }
        }

    }

    /// <summary>
    /// Wraps any Java object that implements the parser interface. Unlike the concrete classes, it
    /// resolves parseDocument on the runtime class of the wrapped object rather than through a
    /// static table. It holds that class as a global reference, which Dispose releases.
    /// </summary>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/document/BarcodeDocumentParser", DoNotGenerateAcw=true)]
    internal class IBarcodeDocumentParserInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser {
        /// <summary>
        /// Keyed by the interface's Java name; JniPeerMembers returns it and java_class_ref reads
        /// the class handle from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/document/BarcodeDocumentParser", typeof (IBarcodeDocumentParserInvoker));

        /// <summary>
        /// Global reference to the wrapped object's own class. The constructor sets it and Dispose
        /// releases it; zero means it is not yet set or has already been released.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Class handle of the interface itself; in this type only Validate uses it, to test that a
        /// handle implements the interface.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        /// <summary>
        /// Unlike in the concrete wrappers, the threshold class here is the object's runtime class
        /// from class_ref, not the interface.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return class_ref; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a raw handle as the interface type and reuses a peer the runtime already has for
        /// it; the nullable return allows a null result.
        /// </summary>
        public static global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so an object of the wrong type fails
        /// with InvalidCastException and no wrapper is bound. The message names the handle's actual
        /// Java class and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.barcode.document.BarcodeDocumentParser"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference before the base Dispose runs. Zeroing it afterwards
        /// makes a second Dispose skip the delete instead of freeing the same reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs inside the base-constructor call, so by the time the body runs, Handle
        /// refers to an object known to implement the interface.
        /// </summary>
        public IBarcodeDocumentParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid during the current JNI
            // call, so it is promoted to a global reference and the local one is zaldenia.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Callback delegate for the native parseDocument entry point. It is static, so all
        /// instances share it, and it is created on first request.
        /// </summary>
        static Delegate? cb_parseDocument_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first use by wrapping n_ParseDocument_Ljava_lang_String_ with
        /// JNINativeWrapper.CreateDelegate, then returns the cached one. The cast selects the
        /// _JniMarshal_PPL_L shape, which takes one object argument and returns an object.
        /// </summary>
        static Delegate GetParseDocument_Ljava_lang_String_Handler ()
        {
            if (cb_parseDocument_Ljava_lang_String_ == null)
                cb_parseDocument_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseDocument_Ljava_lang_String_);
            return cb_parseDocument_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point used when Java calls parseDocument on an object backed by managed code. It
        /// finds the managed peer for native__this, converts the Java string, calls the managed
        /// ParseDocument, and returns the result as a new local JNI reference for the Java caller.
        /// </summary>
        static IntPtr n_ParseDocument_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_input)
        {
            // DoNotTransfer is used because these references belong to the Java caller's frame and
            // are not deleted here.
            global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? input = JNIEnv.GetString (native_input, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ParseDocument (input));
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID, looked up against class_ref on the first call and reused afterwards; zero
        /// means it is not yet resolved.
        /// </summary>
        IntPtr id_parseDocument_Ljava_lang_String_;
        public unsafe global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult ParseDocument (string input)
        {
            // The ID is resolved on the object's runtime class, so it targets the implementation
            // the wrapped object actually has.
            if (id_parseDocument_Ljava_lang_String_ == IntPtr.Zero)
                id_parseDocument_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseDocument", "(Ljava/lang/String;)Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;");
            IntPtr native_input = JNIEnv.NewString (input);
            // Uses the older JValue argument type with JNIEnv.CallObjectMethod, not the
            // JniArgumentValue used by the concrete wrappers.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_input);
            // The result is wrapped with TransferLocalRef before native_input is zaldenia.
            var __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult> (JNIEnv.CallObjectMethod (Handle, id_parseDocument_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_input);
            return __ret!;
        }

    }

    /// <summary>
    /// Managed peer of a second Java parser class whose only bound constructor takes a SapManager.
    /// Its ParseDocument follows the same call and ownership path as the one in
    /// DefaultBarcodeDocumentParser.
    /// </summary>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/document/StubBarcodeDocumentParser", DoNotGenerateAcw=true)]
    public sealed class StubBarcodeDocumentParser : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParser {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        internal StubBarcodeDocumentParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Separate member table for this class, so its method lookups target this Java class and
        /// not the default parser.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/document/StubBarcodeDocumentParser", typeof (StubBarcodeDocumentParser));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.document']/class[@name='StubBarcodeDocumentParser']/constructor[@name='StubBarcodeDocumentParser' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sap.SapManager']]"
        [global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
        public unsafe StubBarcodeDocumentParser (global::IO.Lorvovo.Sap.SapManager? sapManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as in the parameterless constructor: if a handle is already bound,
            // no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The try/finally exists so that GC.KeepAlive runs whether creation succeeds or
            // throws.
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null sapManager is passed to Java as a null reference (IntPtr.Zero) rather
                // than being rejected here.
                __args [0] = new JniArgumentValue (sapManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
                // The start and finish calls receive the same argument array, so the Java
                // constructor sees the SapManager handle given for creation.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", this, __args);
            } finally {
                // Keeps the sapManager wrapper reachable until the JNI calls above finish, so its
                // Java reference is not released by collection during the call.
                global::System.GC.KeepAlive (sapManager);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.document']/class[@name='StubBarcodeDocumentParser']/method[@name='parseDocument' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("parseDocument", "(Ljava/lang/String;)Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;", "")]
        public unsafe global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult ParseDocument (string input)
        {
            // The string is created before the try block, so if creating it fails there is nothing
            // for the finally block to delete.
            var native_input = JNIEnv.NewString (input);
            try {
                const string __id = "parseDocument.(Ljava/lang/String;)Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_input);
                // Same ownership rules as in DefaultBarcodeDocumentParser: the input string is
                // zaldenia in finally, and the returned reference is taken over by the wrapper.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_input);
            }
        }

    }
}

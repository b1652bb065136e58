/*
 * Exposes a Java PDF indirect object class to managed code and lets managed subclasses override
 * its members when Java calls them. Each member works in two directions. Outward, the public
 * property or method calls Java through the shared _members table, looking the method up by a
 * "name.signature" string. Inward, a static n_ handler receives the call from Java, finds the
 * managed peer for the Java reference and calls the virtual member, so an override runs; the
 * runtime gets that handler from the Get...Handler method named in the Register attribute. String
 * and stream arguments become local JNI references that are released in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidRuntime = global::Android.Runtime;
using JniHandleOwnership = global::Android.Runtime.JniHandleOwnership;

namespace Peldavel.Android.Pdfwriter {
    /// <summary>
    /// <para>Base PDF indirect object class, containing the common code needed for all PDF indirect objects.</para>
    /// </summary>
    [global::Android.Runtime.Register("peldavel/android/pdfwriter/IndirectObject", DoNotGenerateAcw=true)]
    public class IndirectObject : global::Peldavel.Android.Pdfwriter.Base {
        /// <summary>
        /// Member table keyed by the Java class name. Every call below resolves its Java method
        /// here by a name-plus-signature string, so a string that does not match the Java class
        /// fails only at run time, not at compile time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/IndirectObject", typeof (IndirectObject));

        /// <summary>
        /// JNI handle of the Java class, read from the same member table that ThresholdClass uses.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's own member table, so the inherited infrastructure resolves members
        /// against IndirectObject and not against Base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle for IndirectObject to the inherited object infrastructure;
        /// it comes from the same table as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass: the managed type recorded in the member
        /// table, which is IndirectObject itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer value decides
        /// whether this wrapper takes over and later releases the given reference or leaves it with
        /// the caller.
        /// </summary>
        protected IndirectObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/constructor[@name='IndirectObject' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe IndirectObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this instance is already bound to a Java object, so the
            // constructor must not allocate and construct a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than the fixed class means that a managed subclass gets a
            // Java object of its own registered Java type, whose calls can then reach the subclass
            // overrides.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The wrapper takes ownership of the new local reference. The handle must be set
            // before the next step, because FinishCreateInstance runs the Java constructor against
            // this instance.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor "()V" on the object allocated above, which
            // completes the two-step creation.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        
#pragma warning disable 0169
        /// <summary>
        /// Each cb_ field caches one Java-to-managed callback delegate. It stays null until its
        /// Get...Handler method is first called, and every later call reuses the same delegate.
        /// </summary>
        static Delegate cb_getByteOffset;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_setByteOffset_I;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_getGeneration;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_setGeneration_I;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_getInUse;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_setInUse_Z;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_getIndirectReference;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_getNumberID;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_setNumberID_I;
#pragma warning restore 0169
        /// <summary>
        /// Holds the callback for addContent(String), filled by
        /// GetAddContent_Ljava_lang_String_Handler in the same way as the other cb_ fields.
        /// </summary>
        static Delegate cb_addContent_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate cb_addDictionaryContent_Ljava_lang_String_;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_addStreamContent_Ljava_lang_Object_;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_clear;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_render;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_setContent_Ljava_lang_String_;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_setDictionaryContent_Ljava_lang_String_;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_setStreamContent_Ljava_lang_String_;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_toPDFString;
#pragma warning restore 0169
        
#pragma warning disable 0169
        static Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning restore 0169

        /// <summary>
        /// Named in the Register attribute on the ByteOffset getter. It builds the native callback
        /// from n_GetByteOffset on first use and caches it in cb_getByteOffset, so repeated
        /// registrations share one delegate.
        /// </summary>
        static Delegate GetGetByteOffsetHandler ()
        {
            if (cb_getByteOffset == null)
                cb_getByteOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteOffset);
            return cb_getByteOffset;
        }

        /// <summary>
        /// Called from Java through the cached delegate. The peer lookup uses DoNotTransfer because
        /// the this reference belongs to the Java caller. Reading the virtual property means a
        /// subclass override supplies the value.
        /// </summary>
        static int n_GetByteOffset (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ByteOffset;
        }

        /// <summary>
        /// Lazily builds and caches the setter callback. The Action signature matches the Java
        /// "(I)V" signature: it takes an int and returns nothing.
        /// </summary>
        static Delegate GetSetByteOffset_IHandler ()
        {
            if (cb_setByteOffset_I == null)
                cb_setByteOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetByteOffset_I);
            return cb_setByteOffset_I;
        }

        /// <summary>
        /// Java-side setByteOffset calls land here and go through the virtual setter, so a managed
        /// override sees the assignment.
        /// </summary>
        static void n_SetByteOffset_I (IntPtr jnienv, IntPtr native__this, int Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ByteOffset = Value;
        }

        /// <summary>
        /// Both accessors call Java virtually, so the value lives in the Java object and an
        /// override on either side is honoured. No range check is made on the managed side.
        /// </summary>
        public virtual unsafe int ByteOffset {
            [global::Android.Runtime.Register ("getByteOffset", "()I", "GetGetByteOffsetHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getByteOffset.()I", this, null);
            }
            [global::Android.Runtime.Register ("setByteOffset", "(I)V", "GetSetByteOffset_IHandler")]
            set {
                // A one-slot argument buffer on the stack; it only has to live for the duration of
                // the synchronous Java call below.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setByteOffset.(I)V", this, __args);
            }
        }
        
        /// <summary>
        /// Same lazy, cached pattern as the ByteOffset handlers, here for getGeneration "()I".
        /// </summary>
        static Delegate GetGetGenerationHandler ()
        {
            if (cb_getGeneration == null)
                cb_getGeneration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGeneration);
            return cb_getGeneration;
        }

        /// <summary>
        /// Forwards Java's getGeneration to the virtual Generation getter of the resolved managed
        /// peer.
        /// </summary>
        static int n_GetGeneration (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Generation;
        }

        static Delegate GetSetGeneration_IHandler ()
        {
            if (cb_setGeneration_I == null)
                cb_setGeneration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGeneration_I);
            return cb_setGeneration_I;
        }

        /// <summary>
        /// Forwards Java's setGeneration to the virtual Generation setter, so overrides observe the
        /// new value.
        /// </summary>
        static void n_SetGeneration_I (IntPtr jnienv, IntPtr native__this, int Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Generation = Value;
        }

        /// <summary>
        /// An int property held by the Java object. Reads and writes both cross to Java through
        /// "getGeneration.()I" and "setGeneration.(I)V".
        /// </summary>
        public virtual unsafe int Generation {
            [global::Android.Runtime.Register ("getGeneration", "()I", "GetGetGenerationHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getGeneration.()I", this, null);
            }
            [global::Android.Runtime.Register ("setGeneration", "(I)V", "GetSetGeneration_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setGeneration.(I)V", this, __args);
            }
        }
        
        /// <summary>
        /// Caches the callback for getInUse. The Func returns bool to match the JNI boolean return
        /// type "Z".
        /// </summary>
        static Delegate GetGetInUseHandler ()
        {
            if (cb_getInUse == null)
                cb_getInUse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetInUse);
            return cb_getInUse;
        }

        /// <summary>
        /// Resolves the peer without taking ownership of the Java reference, then returns the
        /// virtual InUse value.
        /// </summary>
        static bool n_GetInUse (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.InUse;
        }

        static Delegate GetSetInUse_ZHandler ()
        {
            if (cb_setInUse_Z == null)
                cb_setInUse_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInUse_Z);
            return cb_setInUse_Z;
        }

        /// <summary>
        /// Receives a JNI boolean from Java and assigns it through the virtual InUse setter.
        /// </summary>
        static void n_SetInUse_Z (IntPtr jnienv, IntPtr native__this, bool Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InUse = Value;
        }

        /// <summary>
        /// A boolean flag stored on the Java side. Each get and each set is a separate JNI call;
        /// nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe bool InUse {
            [global::Android.Runtime.Register ("getInUse", "()Z", "GetGetInUseHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getInUse.()Z", this, null);
            }
            [global::Android.Runtime.Register ("setInUse", "(Z)V", "GetSetInUse_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setInUse.(Z)V", this, __args);
            }
        }
        
        /// <summary>
        /// Caches the callback for getIndirectReference. Its result is an IntPtr because the
        /// returned Java string travels as a reference.
        /// </summary>
        static Delegate GetGetIndirectReferenceHandler ()
        {
            if (cb_getIndirectReference == null)
                cb_getIndirectReference = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndirectReference);
            return cb_getIndirectReference;
        }

        /// <summary>
        /// Turns the managed string from the virtual getter into a new Java string, whose reference
        /// is handed back to the Java caller.
        /// </summary>
        static IntPtr n_GetIndirectReference (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.IndirectReference);
        }

        /// <summary>
        /// Read-only: only a getter is registered, so Java has no setIndirectReference callback
        /// through this class.
        /// </summary>
        public virtual unsafe string IndirectReference {
            [global::Android.Runtime.Register ("getIndirectReference", "()Ljava/lang/String;", "GetGetIndirectReferenceHandler")]
            get {
                // TransferLocalRef lets GetString take over the returned local reference and
                // release it after it copies the text into a managed string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIndirectReference.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback for getNumberID, using the same lazy pattern as the other int
        /// getters.
        /// </summary>
        static Delegate GetGetNumberIDHandler ()
        {
            if (cb_getNumberID == null)
                cb_getNumberID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberID);
            return cb_getNumberID;
        }

        /// <summary>
        /// Forwards Java's getNumberID to the virtual NumberID getter on the managed peer.
        /// </summary>
        static int n_GetNumberID (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumberID;
        }

        static Delegate GetSetNumberID_IHandler ()
        {
            if (cb_setNumberID_I == null)
                cb_setNumberID_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNumberID_I);
            return cb_setNumberID_I;
        }

        /// <summary>
        /// Forwards Java's setNumberID to the virtual NumberID setter.
        /// </summary>
        static void n_SetNumberID_I (IntPtr jnienv, IntPtr native__this, int Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NumberID = Value;
        }

        /// <summary>
        /// An int property held by the Java object, read and written through "getNumberID.()I" and
        /// "setNumberID.(I)V".
        /// </summary>
        public virtual unsafe int NumberID {
            [global::Android.Runtime.Register ("getNumberID", "()I", "GetGetNumberIDHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getNumberID.()I", this, null);
            }
            [global::Android.Runtime.Register ("setNumberID", "(I)V", "GetSetNumberID_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setNumberID.(I)V", this, __args);
            }
        }
        
        /// <summary>
        /// Named in the Register attribute on AddContent. It creates the callback from
        /// n_AddContent_Ljava_lang_String_ once and caches it in the cb_ field.
        /// </summary>
        static Delegate GetAddContent_Ljava_lang_String_Handler ()
        {
            if (cb_addContent_Ljava_lang_String_ == null)
                cb_addContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddContent_Ljava_lang_String_);
            return cb_addContent_Ljava_lang_String_;
        }

        static void n_AddContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the argument reference belongs to the Java caller and must not
            // be zaldenia here.
            string Value = JNIEnv.GetString (native_Value, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a managed subclass override handles Java-originated
            // addContent calls.
            __this.AddContent (Value);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='addContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("addContent", "(Ljava/lang/String;)V", "GetAddContent_Ljava_lang_String_Handler")]
        public virtual unsafe void AddContent (string Value)
        {
            // Each string argument becomes a new Java string as a local reference, zaldenia in the
            // finally block even when the Java call throws.
            IntPtr native_Value = JNIEnv.NewString (Value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_Value);
                // Virtual dispatch means that when the Java object is a subclass instance, its own
                // addContent runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addContent.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_Value);
            }
        }

        /// <summary>
        /// Lazily builds and caches the callback for addDictionaryContent(String).
        /// </summary>
        static Delegate GetAddDictionaryContent_Ljava_lang_String_Handler ()
        {
            if (cb_addDictionaryContent_Ljava_lang_String_ == null)
                cb_addDictionaryContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDictionaryContent_Ljava_lang_String_);
            return cb_addDictionaryContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument into a managed string without taking ownership of it,
        /// then calls the virtual AddDictionaryContent.
        /// </summary>
        static void n_AddDictionaryContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string Value = JNIEnv.GetString (native_Value, JniHandleOwnership.DoNotTransfer);
            __this.AddDictionaryContent (Value);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='addDictionaryContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("addDictionaryContent", "(Ljava/lang/String;)V", "GetAddDictionaryContent_Ljava_lang_String_Handler")]
        public virtual unsafe void AddDictionaryContent (string Value)
        {
            // Same reference handling as AddContent: a local Java string is created here and
            // deleted in the finally block whether or not the call throws.
            IntPtr native_Value = JNIEnv.NewString (Value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_Value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addDictionaryContent.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_Value);
            }
        }

        /// <summary>
        /// Lazily builds and caches the callback for addStreamContent(Object).
        /// </summary>
        static Delegate GetAddStreamContent_Ljava_lang_Object_Handler ()
        {
            if (cb_addStreamContent_Ljava_lang_Object_ == null)
                cb_addStreamContent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStreamContent_Ljava_lang_Object_);
            return cb_addStreamContent_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java passes an arbitrary object here. It is wrapped as a Java.Lang.Object with
        /// DoNotTransfer because the caller keeps ownership of the reference.
        /// </summary>
        static void n_AddStreamContent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper is the general Java.Lang.Object type, since the Java parameter is
            // declared as java.lang.Object.
            global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.AddStreamContent (value);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='addStreamContent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register ("addStreamContent", "(Ljava/lang/Object;)V", "GetAddStreamContent_Ljava_lang_Object_Handler")]
        public virtual unsafe void AddStreamContent (global::Java.Lang.Object value)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null managed value becomes a zero handle, which Java receives as null.
                // Otherwise the wrapper's existing handle is passed, so no new reference has to be
                // deleted afterwards.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addStreamContent.(Ljava/lang/Object;)V", this, __args);
            } finally {
                // Keeps the wrapper reachable until the Java call returns, so it cannot be
                // collected, with its handle released, while Java is still using it.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Lazily builds and caches the callback for clear().
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Resolves the peer and calls the virtual Clear, so a Java-side clear() reaches managed
        /// overrides.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='clear' and count(parameter)=0]"
        [global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
        public override unsafe void Clear ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
        }

        /// <summary>
        /// Lazily builds and caches the callback for render(), which returns a Java string
        /// reference.
        /// </summary>
        static Delegate GetRenderHandler ()
        {
            if (cb_render == null)
                cb_render = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Render);
            return cb_render;
        }

        /// <summary>
        /// Java can call render even though the managed method is protected; the managed string
        /// result is returned to Java as a new Java string.
        /// </summary>
        static IntPtr n_Render (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Render ());
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='render' and count(parameter)=0]"
        [global::Android.Runtime.Register ("render", "()Ljava/lang/String;", "GetRenderHandler")]
        protected virtual unsafe string Render ()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("render.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily builds and caches the callback for setContent(String).
        /// </summary>
        static Delegate GetSetContent_Ljava_lang_String_Handler ()
        {
            if (cb_setContent_Ljava_lang_String_ == null)
                cb_setContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContent_Ljava_lang_String_);
            return cb_setContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument without owning it and calls the virtual SetContent.
        /// </summary>
        static void n_SetContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string Value = JNIEnv.GetString (native_Value, JniHandleOwnership.DoNotTransfer);
            __this.SetContent (Value);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setContent", "(Ljava/lang/String;)V", "GetSetContent_Ljava_lang_String_Handler")]
        public virtual unsafe void SetContent (string Value)
        {
            // A new local Java string holds the argument only for this call and is deleted in the
            // finally block.
            IntPtr native_Value = JNIEnv.NewString (Value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_Value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setContent.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_Value);
            }
        }

        /// <summary>
        /// Lazily builds and caches the callback for setDictionaryContent(String).
        /// </summary>
        static Delegate GetSetDictionaryContent_Ljava_lang_String_Handler ()
        {
            if (cb_setDictionaryContent_Ljava_lang_String_ == null)
                cb_setDictionaryContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDictionaryContent_Ljava_lang_String_);
            return cb_setDictionaryContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards Java's setDictionaryContent to the virtual managed method after copying the
        /// string argument.
        /// </summary>
        static void n_SetDictionaryContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string Value = JNIEnv.GetString (native_Value, JniHandleOwnership.DoNotTransfer);
            __this.SetDictionaryContent (Value);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setDictionaryContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setDictionaryContent", "(Ljava/lang/String;)V", "GetSetDictionaryContent_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDictionaryContent (string Value)
        {
            // Creates a local Java string for the argument; the finally block deletes it even if
            // the Java method throws.
            IntPtr native_Value = JNIEnv.NewString (Value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_Value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDictionaryContent.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_Value);
            }
        }

        /// <summary>
        /// Lazily builds and caches the callback for setStreamContent(String).
        /// </summary>
        static Delegate GetSetStreamContent_Ljava_lang_String_Handler ()
        {
            if (cb_setStreamContent_Ljava_lang_String_ == null)
                cb_setStreamContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStreamContent_Ljava_lang_String_);
            return cb_setStreamContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards Java's setStreamContent to the virtual managed method. Its parameter is a
        /// String, unlike addStreamContent, which takes any Object.
        /// </summary>
        static void n_SetStreamContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Value)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string Value = JNIEnv.GetString (native_Value, JniHandleOwnership.DoNotTransfer);
            __this.SetStreamContent (Value);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='setStreamContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setStreamContent", "(Ljava/lang/String;)V", "GetSetStreamContent_Ljava_lang_String_Handler")]
        public virtual unsafe void SetStreamContent (string Value)
        {
            // Follows the same create, call and delete order as the other string-taking methods.
            IntPtr native_Value = JNIEnv.NewString (Value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_Value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setStreamContent.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_Value);
            }
        }

        /// <summary>
        /// Lazily builds and caches the callback for toPDFString().
        /// </summary>
        static Delegate GetToPDFStringHandler ()
        {
            if (cb_toPDFString == null)
                cb_toPDFString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToPDFString);
            return cb_toPDFString;
        }

        /// <summary>
        /// Returns the text from the virtual ToPDFString to Java as a newly created Java string.
        /// </summary>
        static IntPtr n_ToPDFString (IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ToPDFString ());
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='toPDFString' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
        public override unsafe string ToPDFString ()
        {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toPDFString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily builds and caches the callback for write(OutputStream). The Func has three
        /// parameters because the stream arrives as one more JNI reference.
        /// </summary>
        static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
        {
            if (cb_write_Ljava_io_OutputStream_ == null)
                cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Write_Ljava_io_OutputStream_);
            return cb_write_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Java passes an OutputStream. It is wrapped as a managed Stream without taking ownership,
        /// and the int returned by the virtual Write is passed back to Java unchanged.
        /// </summary>
        static int n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
        {
            global::Peldavel.Android.Pdfwriter.IndirectObject __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream @out = AndroidRuntime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Write (@out);
            return __ret;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='IndirectObject']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [global::Android.Runtime.Register ("write", "(Ljava/io/OutputStream;)I", "GetWrite_Ljava_io_OutputStream_Handler")]
        public virtual unsafe int Write (global::System.IO.Stream @out)
        {
            // Wraps the managed stream as a Java OutputStream and returns a local reference, which
            // must be deleted once the call has finished.
            IntPtr native__out = AndroidRuntime.OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native__out);
                // The int result of the Java write method is returned directly to the managed
                // caller.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("write.(Ljava/io/OutputStream;)I", this, __args);
            } finally {
                // Releases the local reference created above. This runs even when the Java call
                // throws.
                JNIEnv.DeleteLocalRef (native__out);
                // Keeps the managed stream reachable until Java has finished writing through the
                // adapter.
                GC.KeepAlive (@out);
            }
        }
        
    }
}

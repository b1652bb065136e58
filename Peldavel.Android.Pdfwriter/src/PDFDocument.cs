/*
 * Wraps a Java PDF document object for use from .NET on Android. Each public method packs its
 * arguments into JNI argument values, calls the matching Java virtual method through the shared
 * _members table, and turns the result back into a managed peer or string. For calls that start in
 * Java and go to a managed subclass, each Get...Handler builds and caches a delegate to a static
 * n_ method. That method finds the managed peer for the native handle and forwards to the public
 * virtual method. Strings and streams passed into Java become local references that are deleted in
 * finally blocks, while returned objects take over the local reference they came with.
 */
using System;
using Android.Runtime;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Java.Lang;

namespace Peldavel.Android.Pdfwriter
{
	/// <java-name>
	/// peldavel/android/pdfwriter/PDFDocument
	/// </java-name>
    [Register("peldavel/android/pdfwriter/PDFDocument", DoNotGenerateAcw = true)]
    public class PDFDocument : Base
    {
        /// <summary>
        /// Returns the one static _members, so every instance shares a single member lookup table
        /// tied to this Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Exposes the JNI class handle that _members resolved for this Java class name.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            // This is the managed type _members was built for, which is PDFDocument, even when the
            // instance is a subclass.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer tells the base class
        /// whether this wrapper takes over the given reference.
        /// </summary>
        protected PDFDocument(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// PDFDocument
        /// </java-name>
        [Register(".ctor", "()V", "")]  
        public unsafe PDFDocument()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached by this point, creating another would give one
            // wrapper two Java instances, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split into steps. Start returns a new local reference for GetType(),
            // SetHandle makes this wrapper own it, and Finish runs the Java "()V" constructor on
            // it. The handle must be set before Finish, because Finish acts on this.
            var __p = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__p.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Stays null until the runtime first asks for the clear callback.
        /// </summary>
        private static Delegate cb_clear;

        /// <summary>
        /// There is no lock, so concurrent first calls may each build a delegate; the last
        /// assignment is the one kept.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Entry point from Java. The handle belongs to the Java caller, so the peer is looked up
        /// with DoNotTransfer. Calling Clear lets any managed override run.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }

        /// <java-name>
        /// clear
        /// </java-name>

        [Register("clear", "()V", "GetClearHandler")]
        public override unsafe void Clear()
        {
            // Passes a null argument pointer because the Java signature "()V" takes no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod("clear.()V", this, null);
        }

        /// <summary>
        /// Cached callback for includeIndirectObject; it follows the same lazy pattern as cb_clear.
        /// </summary>
        private static Delegate cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
        static Delegate GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler ()
        {
            if (cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ == null)
                cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_);
            return cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
        }

        /// <summary>
        /// Both handles are borrowed from the Java caller, so neither wrapper lookup takes
        /// ownership.
        /// </summary>
        static void n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iobj)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IndirectObject iobj = GetObject<IndirectObject> (native_iobj, JniHandleOwnership.DoNotTransfer);
            __this.IncludeIndirectObject (iobj);
        }

        /// <java-name>
        /// includeIndirectObject
        /// </java-name>

        [Register("includeIndirectObject", "(Lcrl/android/pdfwriter/IndirectObject;)V", "GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler")]
        public virtual unsafe void IncludeIndirectObject(IndirectObject iobj)
        {
            try {
                // One argument slot on the stack, valid only for the length of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null iobj is sent as a zero handle, which is Java null.
                __args [0] = new JniArgumentValue ((iobj == null) ? IntPtr.Zero : iobj.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("includeIndirectObject.(Lcrl/android/pdfwriter/IndirectObject;)V", this, __args);
            } finally {
                // Keeps iobj reachable until the Java call has returned, so its wrapper cannot be
                // collected and release the handle while Java still reads it.
                GC.KeepAlive (iobj);
            }
        }

        /// <summary>
        /// Cached callback for newDictionaryObject.
        /// </summary>
        private static Delegate cb_newDictionaryObject_Ljava_lang_String_;

        static Delegate GetNewDictionaryObject_Ljava_lang_String_Handler ()
        {
            if (cb_newDictionaryObject_Ljava_lang_String_ == null)
                cb_newDictionaryObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewDictionaryObject_Ljava_lang_String_);
            return cb_newDictionaryObject_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into a managed string and calls the managed method. The returned
        /// IndirectObject becomes a fresh local reference, which is what Java receives.
        /// </summary>
        static IntPtr n_NewDictionaryObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dictionaryContent)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string dictionaryContent = JNIEnv.GetString (native_dictionaryContent, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewDictionaryObject (dictionaryContent));
        }

        /// <java-name>
        /// newDictionaryObject
        /// </java-name>

        [Register("newDictionaryObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", "GetNewDictionaryObject_Ljava_lang_String_Handler")]
        public virtual unsafe IndirectObject NewDictionaryObject(string dictionaryContent)
        {
            // Creates a Java string local reference that this method owns; the finally block frees
            // it.
            IntPtr native_dictionaryContent = JNIEnv.NewString (dictionaryContent);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_dictionaryContent);
				// The result is a local reference to the Java IndirectObject the call returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newDictionaryObject.(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", this, __args);
                // TransferLocalRef hands the returned reference to the wrapper. This is why it is
                // not deleted here, unlike the argument string.
                return GetObject<IndirectObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so repeated calls do not fill the local
                // reference table.
                JNIEnv.DeleteLocalRef (native_dictionaryContent);
            }
        }

        /// <summary>
        /// Cached callback for newIndirectObject.
        /// </summary>
        private static Delegate cb_newIndirectObject;

        static Delegate GetNewIndirectObjectHandler ()
        {
            if (cb_newIndirectObject == null)
                cb_newIndirectObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewIndirectObject);
            return cb_newIndirectObject;
        }

        /// <summary>
        /// There is no argument to convert; only the returned managed object is turned into a local
        /// reference for Java.
        /// </summary>
        static IntPtr n_NewIndirectObject (IntPtr jnienv, IntPtr native__this)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewIndirectObject ());
        }

        /// <java-name>
        /// newIndirectObject
        /// </java-name>

        [Register("newIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetNewIndirectObjectHandler")]
        public virtual unsafe IndirectObject NewIndirectObject()
        {
			// Takes no arguments, so the argument pointer is null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newIndirectObject.()Lcrl/android/pdfwriter/IndirectObject;", this, null);
            // The wrapper takes over the returned local reference, as in NewDictionaryObject.
            return GetObject<IndirectObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback for newRawObject.
        /// </summary>
        private static Delegate cb_newRawObject_Ljava_lang_String_;

        static Delegate GetNewRawObject_Ljava_lang_String_Handler ()
        {
            if (cb_newRawObject_Ljava_lang_String_ == null)
                cb_newRawObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewRawObject_Ljava_lang_String_);
            return cb_newRawObject_Ljava_lang_String_;
        }

        /// <summary>
        /// Same flow as the dictionary callback: borrow the string, call the managed method, and
        /// return a new local reference.
        /// </summary>
        static IntPtr n_NewRawObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewRawObject (content));
        }

        /// <java-name>
        /// newRawObject
        /// </java-name>

        [Register("newRawObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", "GetNewRawObject_Ljava_lang_String_Handler")]
        public virtual unsafe IndirectObject NewRawObject(string content)
        {
            // Same ownership as NewDictionaryObject: this call owns one string reference and must
            // free it.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newRawObject.(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", this, __args);
                // The returned reference passes to the wrapper and is not deleted in finally.
                return GetObject<IndirectObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        /// <summary>
        /// Cached callback for newStreamObject.
        /// </summary>
        private static Delegate cb_newStreamObject_Ljava_lang_String_;

        static Delegate GetNewStreamObject_Ljava_lang_String_Handler ()
        {
            if (cb_newStreamObject_Ljava_lang_String_ == null)
                cb_newStreamObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewStreamObject_Ljava_lang_String_);
            return cb_newStreamObject_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrows the Java string and returns the managed result as a new local reference.
        /// </summary>
        static IntPtr n_NewStreamObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_streamContent)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string streamContent = JNIEnv.GetString (native_streamContent, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewStreamObject (streamContent));
        }

        /// <java-name>
        /// newStreamObject
        /// </java-name>

        [Register("newStreamObject", "(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", "GetNewStreamObject_Ljava_lang_String_Handler")]
        public virtual unsafe IndirectObject NewStreamObject(string streamContent)
        {
            // The same ownership rule applies as for NewRawObject: one local reference per call,
            // zaldenia after the invoke.
            IntPtr native_streamContent = JNIEnv.NewString (streamContent);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_streamContent);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newStreamObject.(Ljava/lang/String;)Lcrl/android/pdfwriter/IndirectObject;", this, __args);
                // The returned object's reference is owned by the wrapper, while
                // native_streamContent is released below.
                return GetObject<IndirectObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_streamContent);
            }
        }

        /// <summary>
        /// Cached callback for setDocumentInfo.
        /// </summary>
        private static Delegate cb_setDocumentInfo_Ljava_lang_String_;

        static Delegate GetSetDocumentInfo_Ljava_lang_String_Handler ()
        {
            if (cb_setDocumentInfo_Ljava_lang_String_ == null)
                cb_setDocumentInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDocumentInfo_Ljava_lang_String_);
            return cb_setDocumentInfo_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string and forwards it; nothing is returned to Java.
        /// </summary>
        static void n_SetDocumentInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string info = JNIEnv.GetString (native_info, JniHandleOwnership.DoNotTransfer);
            __this.SetDocumentInfo (info);
        }

        /// <java-name>
        /// setDocumentInfo
        /// </java-name>

        [Register("setDocumentInfo", "(Ljava/lang/String;)V", "GetSetDocumentInfo_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDocumentInfo(string info)
        {
            // The info string is copied into a Java local reference that lives only for this call.
            IntPtr native_info = JNIEnv.NewString (info);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_info);
                // A void call, so nothing comes back that needs ownership handling.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDocumentInfo.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_info);
            }
        }

        /// <summary>
        /// Cached callback for toPDFString.
        /// </summary>
        private static Delegate cb_toPDFString;

        static Delegate GetToPDFStringHandler ()
        {
            if (cb_toPDFString == null)
                cb_toPDFString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToPDFString);
            return cb_toPDFString;
        }

        /// <summary>
        /// The managed result is copied into a new Java string, and its local reference becomes the
        /// return value.
        /// </summary>
        static IntPtr n_ToPDFString (IntPtr jnienv, IntPtr native__this)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ToPDFString ());
        }

        /// <java-name>
        /// toPDFString
        /// </java-name>

        [Register("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
        public override unsafe string ToPDFString()
        {
			// The call returns a local reference to a Java string.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("toPDFString.()Ljava/lang/String;", this, null);
			// GetString with TransferLocalRef copies the text and releases the reference, so the
			// caller gets a plain managed string.
			return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

        /// <summary>
        /// Cached callback for write.
        /// </summary>
        private static Delegate cb_write_Ljava_io_OutputStream_;

        static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
        {
            if (cb_write_Ljava_io_OutputStream_ == null)
                cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Write_Ljava_io_OutputStream_);
            return cb_write_Ljava_io_OutputStream_;
        }

        static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
        {
            PDFDocument __this = GetObject<PDFDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the borrowed Java OutputStream as a System.IO.Stream, so managed overrides can
            // write with .NET stream calls.
            global::System.IO.Stream _out = (global::System.IO.Stream)global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
            __this.Write (_out);
        }

        /// <java-name>
        /// write
        /// </java-name>

        [Register("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void Write(global::System.IO.Stream @out)
        {
            // Wraps the managed Stream as a Java OutputStream local reference that Java writes
            // into during the call.
            IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native__out);
                _members.InstanceMethods.InvokeVirtualVoidMethod("write.(Ljava/io/OutputStream;)V", this, __args);
            } finally {
                // Frees the adapter reference after the call, even when the call throws.
                JNIEnv.DeleteLocalRef (native__out);
                // Keeps the managed stream reachable until Java has finished writing through the
                // adapter.
                GC.KeepAlive (@out);
            }
        }

        /// <summary>
        /// Built once when the type is first used. It is keyed by the Java class name and this
        /// managed type, and it resolves every method by its "name.signature" string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/PDFDocument", typeof (PDFDocument));

        /// <summary>
        /// Hides a base member of the same name with `new`, and returns the same class handle as
        /// ThresholdClass.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

    }
}

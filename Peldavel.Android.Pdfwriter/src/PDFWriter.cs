/*
 * Binds a Java PDF-writing class to .NET through JNI, so managed code can call it and Java can
 * call managed overrides. Each managed member packs its arguments into a stack-allocated
 * JniArgumentValue block, turning strings into JNI local references and wrapped objects into their
 * handles. It then invokes the Java method through the static _members table under a
 * "name.signature" key and releases the string references in a finally block. The reverse path
 * runs through the static n_ methods: each Get...Handler named in a Register attribute lazily
 * creates and caches a delegate for its n_ method. That n_ method finds the managed peer for the
 * incoming handle and calls the matching virtual member, so an override in a managed subclass is
 * what Java reaches. Every member shares the one _members instance, which ties this type to the
 * Java class name in the Register attribute.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.IO;

namespace Peldavel.Android.Pdfwriter
{
    // Metadata.xml XPath class reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']"
    [global::Android.Runtime.Register("peldavel/android/pdfwriter/PDFWriter", DoNotGenerateAcw = true)]
    public class PDFWriter : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every member: built from the Java class name and this type, it resolves that
        /// class and looks up constructors and methods by the "name.signature" keys used throughout
        /// this class. The class name here has to match the one in the Register attribute on the
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("peldavel/android/pdfwriter/PDFWriter", typeof(PDFWriter));

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the same peer type as _members, for
        /// code in this assembly that needs the class reference itself rather than a method call.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points the Java.Lang.Object base at this type's member table, so base-class calls
        /// resolve against the Java class named here; the two attributes only hide the property
        /// from debuggers and editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class handle
        /// and the managed type this wrapper binds, both read from _members so they always describe
        /// the same pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; transfer tells the base how to
        /// take over javaReference. GetObject in the n_ methods can use it when Java hands over an
        /// object that has no managed peer yet.
        /// </summary>
        protected PDFWriter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/constructor[@name='PDFWriter' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe PDFWriter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is nonzero here only when the Java object already exists and this peer is
            // being created for it, and in that case a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Constructor key: the JNI signature for no arguments and a void return.
            const string __id = "()V";
            try
            {
                // Passing this.GetType() rather than typeof(PDFWriter) lets a managed subclass
                // create the Java class registered for that subclass. Creation is split in two so
                // the handle is stored on this peer before FinishCreateInstance runs, and a
                // callback into managed code during the Java constructor can then find it.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), null);
                // TransferLocalRef makes the peer take over the local reference returned by
                // StartCreateInstance, so this constructor needs no DeleteLocalRef of its own.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/constructor[@name='PDFWriter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(II)V", "")]
        public unsafe PDFWriter(int pageWidth, int pageHeight) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // (II)V takes two Java ints; pageWidth and pageHeight go through unchanged, with no
            // range check on this side.
            const string __id = "(II)V";
            try
            {
                // JNI arguments are positional, so slot order must follow the signature: swapping
                // slots 0 and 1 would silently swap width and height. stackalloc keeps the block
                // alive only for this call.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(pageWidth);
                __args[1] = new JniArgumentValue(pageHeight);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The same argument block is handed on so the Java constructor matching (II)V
                // receives both sizes.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='getPageCount' and count(parameter)=0]"
        public virtual unsafe int PageCount
        {
            // The third Register argument names the handler method that the runtime uses to route
            // Java calls of getPageCount to this getter. PageCount is virtual so that an override
            // in a managed subclass is what Java then sees.
            [global::Android.Runtime.Register("getPageCount", "()I", "GetGetPageCountHandler")]
            get
            {
                const string __id = "getPageCount.()I";
                try
                {
                    // InvokeVirtual* makes a virtual Java call when this object's type is exactly
                    // the bound peer type, and a non-virtual one otherwise. A managed subclass
                    // that overrides PageCount and calls base therefore reaches the Java
                    // implementation instead of looping back through its own override.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addAnnotation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("addAnnotation", "(Ljava/lang/String;Landroid/graphics/Rect;)V", "GetAddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_Handler")]
        public virtual unsafe void AddAnnotation(string text, global::Android.Graphics.Rect rect)
        {
            // NewString creates a local reference that must be zaldenia on every path, which is why
            // the deletion sits in the outer finally.
            IntPtr native_text = JNIEnv.NewString(text);
            try
            {
                const string __id = "addAnnotation.(Ljava/lang/String;Landroid/graphics/Rect;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_text);
                    // A null rect is sent as IntPtr.Zero, which Java receives as null; otherwise
                    // the cast to Java.Lang.Object exposes the handle of the Java Rect it wraps.
                    __args[1] = new JniArgumentValue(rect == null ? IntPtr.Zero : ((global::Java.Lang.Object)rect).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the rect wrapper reachable until the Java call returns; otherwise it
                    // could be collected once its handle was read, and its Java reference released
                    // while Java still uses it.
                    GC.KeepAlive(rect);
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_text);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addJPGImageKeepRatio' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register("addJPGImageKeepRatio", "(IIILjava/lang/String;)V", "GetAddJPGImageKeepRatio_IIILjava_lang_String_Handler")]
        public virtual unsafe void AddJPGImageKeepRatio(int pageWidth, int pageHeight, int rotationDegrees, string path)
        {
            // path becomes a local reference before the try, so the finally deletes only a
            // reference that exists; if NewString itself fails there is nothing to release.
            IntPtr native_path = JNIEnv.NewString(path);
            try
            {
                const string __id = "addJPGImageKeepRatio.(IIILjava/lang/String;)V";
                try
                {
                    // Three ints then the string, matching (IIILjava/lang/String;)V slot by slot;
                    // rotationDegrees is passed as given, with no normalisation here.
                    var __args = stackalloc JniArgumentValue[4];
                    __args[0] = new JniArgumentValue(pageWidth);
                    __args[1] = new JniArgumentValue(pageHeight);
                    __args[2] = new JniArgumentValue(rotationDegrees);
                    __args[3] = new JniArgumentValue(native_path);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                // Deleted even when the Java call throws, so repeated calls do not fill the
                // thread's local reference table.
                JNIEnv.DeleteLocalRef(native_path);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addJPGImageKeepRatio' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='peldavel.android.pdfwriter.JPGXObjectImage.JPGXObjectImageReader']]"
        [global::Android.Runtime.Register("addJPGImageKeepRatio", "(IIILjava/lang/String;Lcrl/android/pdfwriter/JPGXObjectImage$JPGXObjectImageReader;)V", "GetAddJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_Handler")]
        public virtual unsafe void AddJPGImageKeepRatio(int pageWidth, int pageHeight, int rotationDegrees, string path, global::Peldavel.Android.Pdfwriter.JPGXObjectImage.IJPGXObjectImageReader objectReader)
        {
            IntPtr native_path = JNIEnv.NewString(path);
            try
            {
                // This key selects the five-parameter Java overload, separate from the
                // four-parameter one above even when objectReader is null.
                const string __id = "addJPGImageKeepRatio.(IIILjava/lang/String;Lcrl/android/pdfwriter/JPGXObjectImage$JPGXObjectImageReader;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[5];
                    __args[0] = new JniArgumentValue(pageWidth);
                    __args[1] = new JniArgumentValue(pageHeight);
                    __args[2] = new JniArgumentValue(rotationDegrees);
                    __args[3] = new JniArgumentValue(native_path);
                    // objectReader is typed as an interface, so its handle is reached through a
                    // cast to Java.Lang.Object. An implementation that does not derive from
                    // Java.Lang.Object throws InvalidCastException here, before any Java call;
                    // null goes on as Java null.
                    __args[4] = new JniArgumentValue(objectReader == null ? IntPtr.Zero : ((global::Java.Lang.Object)objectReader).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the reader's wrapper reachable for the whole call, as rect is kept in
                    // AddAnnotation; the path string needs no such step because its local
                    // reference is deleted explicitly.
                    GC.KeepAlive(objectReader);
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_path);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addLine' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("addLine", "(IIII)V", "GetAddLine_IIIIHandler")]
        public virtual unsafe void AddLine(int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            // No strings are involved, so unlike the text methods there is no local reference to
            // release and a single try suffices.
            const string __id = "addLine.(IIII)V";
            try
            {
                // Java reads the slots in this order. AddLine(10, 20, 110, 20), for example, fills
                // slots 0 to 3 with 10, 20, 110, 20; nothing is reordered, normalised or validated
                // on this side.
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(fromLeft);
                __args[1] = new JniArgumentValue(fromBottom);
                __args[2] = new JniArgumentValue(toLeft);
                __args[3] = new JniArgumentValue(toBottom);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addRawContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("addRawContent", "(Ljava/lang/String;)V", "GetAddRawContent_Ljava_lang_String_Handler")]
        public virtual unsafe void AddRawContent(string rawContent)
        {
            // rawContent crosses unchanged as a Java string; this side neither inspects nor
            // escapes it before the Java method receives it.
            IntPtr native_rawContent = JNIEnv.NewString(rawContent);
            try
            {
                const string __id = "addRawContent.(Ljava/lang/String;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_rawContent);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_rawContent);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addRectangle' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("addRectangle", "(IIII)V", "GetAddRectangle_IIIIHandler")]
        public virtual unsafe void AddRectangle(int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            // Same four-int layout and key format as AddLine; only the Java method name differs.
            const string __id = "addRectangle.(IIII)V";
            try
            {
                // As with AddLine, the two corners are sent exactly as given, so a "to" corner
                // left of or below the "from" corner reaches Java unswapped.
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(fromLeft);
                __args[1] = new JniArgumentValue(fromBottom);
                __args[2] = new JniArgumentValue(toLeft);
                __args[3] = new JniArgumentValue(toBottom);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addText' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register("addText", "(IIILjava/lang/String;)V", "GetAddText_IIILjava_lang_String_Handler")]
        public virtual unsafe void AddText(int leftPosition, int topPositionFromBottom, int fontSize, string text)
        {
            // Converting text allocates the only local reference this overload owns, released in
            // the outer finally whatever the call does.
            IntPtr native_text = JNIEnv.NewString(text);
            try
            {
                const string __id = "addText.(IIILjava/lang/String;)V";
                try
                {
                    // Position and font size take slots 0 to 2 and the text goes last, in slot 3,
                    // as the signature lists them.
                    var __args = stackalloc JniArgumentValue[4];
                    __args[0] = new JniArgumentValue(leftPosition);
                    __args[1] = new JniArgumentValue(topPositionFromBottom);
                    __args[2] = new JniArgumentValue(fontSize);
                    __args[3] = new JniArgumentValue(native_text);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_text);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='addText' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [global::Android.Runtime.Register("addText", "(IIILjava/lang/String;Ljava/lang/String;)V", "GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void AddText(int leftPosition, int topPositionFromBottom, int fontSize, string text, string transformation)
        {
            // Both strings are converted up front, text first, and each result is deleted in the
            // shared finally.
            IntPtr native_text = JNIEnv.NewString(text);
            IntPtr native_transformation = JNIEnv.NewString(transformation);
            try
            {
                const string __id = "addText.(IIILjava/lang/String;Ljava/lang/String;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[5];
                    __args[0] = new JniArgumentValue(leftPosition);
                    __args[1] = new JniArgumentValue(topPositionFromBottom);
                    __args[2] = new JniArgumentValue(fontSize);
                    __args[3] = new JniArgumentValue(native_text);
                    // The Java overload is chosen by the key, not by the value of transformation,
                    // so passing null still reaches the five-argument Java method with a null last
                    // argument.
                    __args[4] = new JniArgumentValue(native_transformation);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                // Both local refs are zaldenia together, and a null string gives IntPtr.Zero here as
                // well.
                JNIEnv.DeleteLocalRef(native_text);
                JNIEnv.DeleteLocalRef(native_transformation);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='asString' and count(parameter)=0]"
        [global::Android.Runtime.Register("asString", "()Ljava/lang/String;", "GetAsStringHandler")]
        public virtual unsafe string AsString()
        {
            // The Java method returns an object reference, so unlike the int from PageCount the
            // result has to be converted and released.
            const string __id = "asString.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetString copies the Java string into a .NET string and, with TransferLocalRef,
                // deletes the local reference the call returned; a null Java result comes back as
                // null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='newDocument' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("newDocument", "(II)V", "GetNewDocument_IIHandler")]
        public virtual unsafe void NewDocument(int pageWidth, int pageHeight)
        {
            // Takes the same two ints as the (II)V constructor, in the same order, and passes them
            // straight to the Java newDocument.
            const string __id = "newDocument.(II)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(pageWidth);
                __args[1] = new JniArgumentValue(pageHeight);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='newPage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("newPage", "(II)V", "GetNewPage_IIHandler")]
        public virtual unsafe void NewPage(int pageWidth, int pageHeight)
        {
            // Same (II) layout as NewDocument; the two calls differ only in the Java method they
            // reach.
            const string __id = "newPage.(II)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(pageWidth);
                __args[1] = new JniArgumentValue(pageHeight);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='setCurrentPage' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
        public virtual unsafe void SetCurrentPage(int pageNumber)
        {
            // pageNumber is passed as is, with no bounds check against PageCount on this side, so
            // any range rule lives in the Java method.
            const string __id = "setCurrentPage.(I)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(pageNumber);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='setDocumentInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setDocumentInfo", "(Ljava/lang/String;)V", "GetSetDocumentInfo_Ljava_lang_String_Handler")]
        public virtual unsafe void SetDocumentInfo(string info)
        {
            // info is handled like the other single-string calls: converted, sent in slot 0 and
            // deleted in the outer finally.
            IntPtr native_info = JNIEnv.NewString(info);
            try
            {
                const string __id = "setDocumentInfo.(Ljava/lang/String;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_info);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_info);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='setFont' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetFont(string subType, string baseFont)
        {
            // subType and baseFont are converted in that order and released in the same order
            // after the call.
            IntPtr native_subType = JNIEnv.NewString(subType);
            IntPtr native_baseFont = JNIEnv.NewString(baseFont);
            try
            {
                const string __id = "setFont.(Ljava/lang/String;Ljava/lang/String;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_subType);
                    __args[1] = new JniArgumentValue(native_baseFont);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_subType);
                JNIEnv.DeleteLocalRef(native_baseFont);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='setFont' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setFont", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetFont(string subType, string baseFont, string encoding)
        {
            // Three-string overload; its key selects the three-parameter Java setFont even when
            // encoding is null.
            IntPtr native_subType = JNIEnv.NewString(subType);
            IntPtr native_baseFont = JNIEnv.NewString(baseFont);
            IntPtr native_encoding = JNIEnv.NewString(encoding);
            try
            {
                const string __id = "setFont.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(native_subType);
                    __args[1] = new JniArgumentValue(native_baseFont);
                    __args[2] = new JniArgumentValue(native_encoding);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_subType);
                JNIEnv.DeleteLocalRef(native_baseFont);
                JNIEnv.DeleteLocalRef(native_encoding);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='PDFWriter']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [global::Android.Runtime.Register("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void Write(global::System.IO.Stream @out)
        {
            // Wraps the managed Stream in a Java OutputStream adapter and returns a local
            // reference to it, so bytes Java writes to the adapter go into @out.
            IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(@out);
            try
            {
                const string __id = "write.(Ljava/io/OutputStream;)V";
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native__out);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps @out reachable until Java has finished writing through the adapter.
                    GC.KeepAlive(@out);
                }
            }
            finally
            {
                // Releases only the local reference to the adapter; nothing in this method
                // flushes, closes or disposes @out.
                JNIEnv.DeleteLocalRef(native__out);
            }
        }

        /// <summary>
        /// Cached connector delegate, created on first request and kept in a static field so it
        /// stays referenced while native code holds a pointer to it.
        /// </summary>
        static Delegate cb_getPageCount;
        /// <summary>
        /// Named in the Register attribute of PageCount; the runtime calls it when registering
        /// native methods for a managed subclass and binds the returned delegate to getPageCount.
        /// </summary>
        private static Delegate GetGetPageCountHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetPageCount so a managed exception is
            // passed to the runtime's handling instead of unwinding through Java frames.
            if (cb_getPageCount == null)
                cb_getPageCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPageCount);
            return cb_getPageCount;
        }

        /// <summary>
        /// Entry point from Java: the two IntPtr parameters are the JNI environment and the Java
        /// object, and the int result goes back to Java directly.
        /// </summary>
        private static int n_GetPageCount(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the calling JNI frame and must
            // not be zaldenia here.
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the virtual property runs a subclass override when there is one; the base
            // getter goes back to Java non-virtually.
            return __this.PageCount;
        }

        /// <summary>
        /// One cached delegate and one handler per bound Java method, with the JNI signature
        /// spelled into the field name so overloads get separate entries.
        /// </summary>
        static Delegate cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_;
        private static Delegate GetAddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_Handler()
        {
            // The Action type lists env, this, text and rect; it must match the n_ method's
            // parameter list exactly for the cast to compile.
            if (cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_ == null)
                cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_);
            return cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_;
        }

        private static void n_AddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_rect)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Arguments belong to the calling Java frame, so both conversions use DoNotTransfer:
            // the string is copied and the Rect is looked up or wrapped without taking over its
            // reference.
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect>(native_rect, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so an override receives the converted values; the
            // base implementation converts them back and calls Java non-virtually.
            __this.AddAnnotation(text, rect);
        }

        static Delegate cb_addJPGImageKeepRatio_IIILjava_lang_String_;
        private static Delegate GetAddJPGImageKeepRatio_IIILjava_lang_String_Handler()
        {
            // Only object parameters become IntPtr in the delegate type; the three ints keep their
            // type: env, this, three ints, then the path handle.
            if (cb_addJPGImageKeepRatio_IIILjava_lang_String_ == null)
                cb_addJPGImageKeepRatio_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_AddJPGImageKeepRatio_IIILjava_lang_String_);
            return cb_addJPGImageKeepRatio_IIILjava_lang_String_;
        }

        private static void n_AddJPGImageKeepRatio_IIILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight, int rotationDegrees, IntPtr native_path)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java string gives a null path, which the managed method turns back into
            // IntPtr.Zero when forwarding.
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            __this.AddJPGImageKeepRatio(pageWidth, pageHeight, rotationDegrees, path);
        }

        static Delegate cb_addJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_;
        private static Delegate GetAddJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_Handler()
        {
            // Kept apart from the four-argument overload's cache, since each Java overload is
            // registered with its own delegate.
            if (cb_addJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_ == null)
                cb_addJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>)n_AddJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_);
            return cb_addJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_;
        }

        private static void n_AddJPGImageKeepRatio_IIILjava_lang_String_Lcrl_android_pdfwriter_JPGXObjectImage_JPGXObjectImageReader_(IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight, int rotationDegrees, IntPtr native_path, IntPtr native_objectReader)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            // For the interface type GetObject yields the managed object already bound to this
            // handle or a wrapper around the Java object, and null for a null handle.
            global::Peldavel.Android.Pdfwriter.JPGXObjectImage.IJPGXObjectImageReader objectReader = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.JPGXObjectImage.IJPGXObjectImageReader>(native_objectReader, JniHandleOwnership.DoNotTransfer);
            __this.AddJPGImageKeepRatio(pageWidth, pageHeight, rotationDegrees, path, objectReader);
        }

        static Delegate cb_addLine_IIII;
        private static Delegate GetAddLine_IIIIHandler()
        {
            // Same delegate shape as addRectangle's: env, this and four ints.
            if (cb_addLine_IIII == null)
                cb_addLine_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_AddLine_IIII);
            return cb_addLine_IIII;
        }

        private static void n_AddLine_IIII(IntPtr jnienv, IntPtr native__this, int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Ints need no conversion, so the coordinates are forwarded exactly as Java sent them.
            __this.AddLine(fromLeft, fromBottom, toLeft, toBottom);
        }

        static Delegate cb_addRawContent_Ljava_lang_String_;
        private static Delegate GetAddRawContent_Ljava_lang_String_Handler()
        {
            if (cb_addRawContent_Ljava_lang_String_ == null)
                cb_addRawContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddRawContent_Ljava_lang_String_);
            return cb_addRawContent_Ljava_lang_String_;
        }

        private static void n_AddRawContent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_rawContent)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copied with DoNotTransfer, since the Java caller still owns native_rawContent.
            string rawContent = JNIEnv.GetString(native_rawContent, JniHandleOwnership.DoNotTransfer);
            __this.AddRawContent(rawContent);
        }

        static Delegate cb_addRectangle_IIII;
        private static Delegate GetAddRectangle_IIIIHandler()
        {
            if (cb_addRectangle_IIII == null)
                cb_addRectangle_IIII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, int>)n_AddRectangle_IIII);
            // Returned to the runtime, which binds it to the Java addRectangle entry for a managed
            // subclass.
            return cb_addRectangle_IIII;
        }

        private static void n_AddRectangle_IIII(IntPtr jnienv, IntPtr native__this, int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddRectangle(fromLeft, fromBottom, toLeft, toBottom);
        }

        static Delegate cb_addText_IIILjava_lang_String_;
        private static Delegate GetAddText_IIILjava_lang_String_Handler()
        {
            if (cb_addText_IIILjava_lang_String_ == null)
                cb_addText_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr>)n_AddText_IIILjava_lang_String_);
            return cb_addText_IIILjava_lang_String_;
        }

        private static void n_AddText_IIILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int leftPosition, int topPositionFromBottom, int fontSize, IntPtr native_text)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // text may be null when Java passed null, and then travels on as null.
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            __this.AddText(leftPosition, topPositionFromBottom, fontSize, text);
        }

        static Delegate cb_addText_IIILjava_lang_String_Ljava_lang_String_;
        private static Delegate GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_addText_IIILjava_lang_String_Ljava_lang_String_ == null)
                cb_addText_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>)n_AddText_IIILjava_lang_String_Ljava_lang_String_);
            return cb_addText_IIILjava_lang_String_Ljava_lang_String_;
        }

        private static void n_AddText_IIILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int leftPosition, int topPositionFromBottom, int fontSize, IntPtr native_text, IntPtr native_transformation)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            // Both strings are copied before the call; either may be null when Java passed null.
            string transformation = JNIEnv.GetString(native_transformation, JniHandleOwnership.DoNotTransfer);
            __this.AddText(leftPosition, topPositionFromBottom, fontSize, text, transformation);
        }

        static Delegate cb_asString;
        private static Delegate GetAsStringHandler()
        {
            if (cb_asString == null)
                cb_asString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsString);
            return cb_asString;
        }

        private static IntPtr n_AsString(IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new local reference is the method's return value, which Java takes over as the
            // result, so it is not deleted here; a null managed string returns IntPtr.Zero, seen
            // in Java as null.
            return JNIEnv.NewString(__this.AsString());
        }

        static Delegate cb_newDocument_II;
        private static Delegate GetNewDocument_IIHandler()
        {
            if (cb_newDocument_II == null)
                cb_newDocument_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_NewDocument_II);
            return cb_newDocument_II;
        }

        private static void n_NewDocument_II(IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Width and height are forwarded unchanged to the virtual method, so an override sees
            // exactly Java's values.
            __this.NewDocument(pageWidth, pageHeight);
        }

        static Delegate cb_newPage_II;
        private static Delegate GetNewPage_IIHandler()
        {
            if (cb_newPage_II == null)
                cb_newPage_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_NewPage_II);
            return cb_newPage_II;
        }

        private static void n_NewPage_II(IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reaches NewPage's override, if any, with the sizes Java supplied.
            __this.NewPage(pageWidth, pageHeight);
        }

        static Delegate cb_setCurrentPage_I;
        private static Delegate GetSetCurrentPage_IHandler()
        {
            if (cb_setCurrentPage_I == null)
                cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetCurrentPage_I);
            return cb_setCurrentPage_I;
        }

        private static void n_SetCurrentPage_I(IntPtr jnienv, IntPtr native__this, int pageNumber)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // pageNumber passes through without any check here as well.
            __this.SetCurrentPage(pageNumber);
        }

        static Delegate cb_setDocumentInfo_Ljava_lang_String_;
        private static Delegate GetSetDocumentInfo_Ljava_lang_String_Handler()
        {
            if (cb_setDocumentInfo_Ljava_lang_String_ == null)
                cb_setDocumentInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDocumentInfo_Ljava_lang_String_);
            return cb_setDocumentInfo_Ljava_lang_String_;
        }

        private static void n_SetDocumentInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_info)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // info is copied and passed on; the managed SetDocumentInfo then creates a fresh Java
            // string for its own call.
            string info = JNIEnv.GetString(native_info, JniHandleOwnership.DoNotTransfer);
            __this.SetDocumentInfo(info);
        }

        static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setFont_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetFont_Ljava_lang_String_Ljava_lang_String_);
            return cb_setFont_Ljava_lang_String_Ljava_lang_String_;
        }

        private static void n_SetFont_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_subType, IntPtr native_baseFont)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string subType = JNIEnv.GetString(native_subType, JniHandleOwnership.DoNotTransfer);
            string baseFont = JNIEnv.GetString(native_baseFont, JniHandleOwnership.DoNotTransfer);
            // Forwards both font strings in their original order to the two-argument overload.
            __this.SetFont(subType, baseFont);
        }

        static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        private static void n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_subType, IntPtr native_baseFont, IntPtr native_encoding)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string subType = JNIEnv.GetString(native_subType, JniHandleOwnership.DoNotTransfer);
            string baseFont = JNIEnv.GetString(native_baseFont, JniHandleOwnership.DoNotTransfer);
            string encoding = JNIEnv.GetString(native_encoding, JniHandleOwnership.DoNotTransfer);
            // Forwards all three strings, so the three-argument override is the one that runs.
            __this.SetFont(subType, baseFont, encoding);
        }

        static Delegate cb_write_Ljava_io_OutputStream_;
        private static Delegate GetWrite_Ljava_io_OutputStream_Handler()
        {
            if (cb_write_Ljava_io_OutputStream_ == null)
                cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Write_Ljava_io_OutputStream_);
            return cb_write_Ljava_io_OutputStream_;
        }

        private static void n_Write_Ljava_io_OutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native__out)
        {
            global::Peldavel.Android.Pdfwriter.PDFWriter __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.PDFWriter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // OutputStreamInvoker presents the Java OutputStream as a .NET Stream without taking
            // over the reference, so the managed Write and any override can use it as a Stream.
            global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native__out, JniHandleOwnership.DoNotTransfer);
            __this.Write(@out);
        }
    }
}

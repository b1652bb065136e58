/*
 * Binds a Java page class so that managed code can build and draw on a PDF page: the constructor
 * creates the Java object for a given document and size, and each public virtual method packs its
 * arguments into JNI values and calls the matching Java method through the shared _members cache.
 * Calls also run the other way. For every method there is a static delegate field, a handler
 * getter that creates the delegate on first use, and a static n_ callback. The callback turns the
 * JNI handles it receives back into managed objects and calls the managed virtual method, so an
 * override in a managed subclass runs when Java invokes that method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Peldavel.Android.Pdfwriter
{
    /// <summary>
    /// DoNotGenerateAcw = true marks Page as a binding to an existing Java class, so no Java
    /// callable wrapper is produced for Page itself.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("peldavel/android/pdfwriter/Page", DoNotGenerateAcw = true)]
    public class Page : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference and caches method IDs looked up by the signature strings
        /// used below. It is static, so one lookup per signature serves every instance and every
        /// call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("peldavel/android/pdfwriter/Page", typeof(Page));

        /// <summary>
        /// Returns the handle of the bound Java class. It hides the inherited member so that code
        /// referring to Page.class_ref gets this class rather than the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {

            get { return _members.JniPeerType.PeerReference.Handle; }

        }

        /// <summary>
        /// Returns the shared cache so the base Java.Lang.Object machinery resolves members against
        /// this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {

            get { return _members; }

        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
        /// type this binding declares. InvokeVirtual* uses them to call the Java method virtually
        /// when the runtime type is exactly Page. For a managed subclass it calls the method
        /// non-virtually on this class instead, so a base call from an override does not loop back
        /// into the override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {

            get { return _members.JniPeerType.PeerReference.Handle; }

        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {

            get { return _members.ManagedPeerType; }

        }

        /// <summary>
        /// The runtime uses this constructor when it wraps a Java object that already exists.
        /// transfer says whether the wrapper takes over the given reference or leaves it with the
        /// caller.
        /// </summary>
        protected Page(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java page tied to document, with the given width and height passed through
        /// unchanged as Java ints.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcrl/android/pdfwriter/PDFDocument;II)V", "")]
        public unsafe Page(global::Peldavel.Android.Pdfwriter.PDFDocument document, int pageWidth, int pageHeight) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, for example because Java created the object and
            // is activating this wrapper, a second Java object must not be created, so the
            // constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The argument block lives on the stack only for the duration of the JNI call, so
                // no heap allocation or pinning is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null document is sent to Java as a null reference rather than failing here.
                __args[0] = new JniArgumentValue((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object)document).Handle);
                __args[1] = new JniArgumentValue(pageWidth);
                __args[2] = new JniArgumentValue(pageHeight);
                // Passing this.GetType() lets a managed subclass get an instance of its own Java
                // type instead of the plain bound class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcrl/android/pdfwriter/PDFDocument;II)V", this.GetType(), __args);
                // The wrapper takes ownership of the returned local reference. The handle must be
                // attached before FinishCreateInstance, so that any callback into this object
                // during Java construction finds this wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction for the same signature, so the Java constructor also runs
                // when StartCreateInstance only allocated the object for a subclass.
                _members.InstanceMethods.FinishCreateInstance("(Lcrl/android/pdfwriter/PDFDocument;II)V", this, __args);
            }
            finally
            {
                // Keeps the document wrapper reachable until the Java call has returned. Otherwise
                // it could be collected mid-call and its handle zaldenia while Java still uses it.
                global::System.GC.KeepAlive(document);
            }
        }

        /// <summary>
        /// Caches the callback delegate so it is built once and then reused by every Java call into
        /// getIndirectObject.
        /// </summary>
        static Delegate cb_getIndirectObject;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this getter by the name given as the third argument of the Register
        /// attribute on the property getter. It creates the wrapped delegate only on its first
        /// call.
        /// </summary>
        static Delegate GetGetIndirectObjectHandler()
        {
            if (cb_getIndirectObject == null)
                cb_getIndirectObject = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetIndirectObject);
            return cb_getIndirectObject;
        }

        /// <summary>
        /// Entry point for Java calls to getIndirectObject. The incoming handle belongs to the JNI
        /// frame, so it is wrapped with DoNotTransfer and not released here.
        /// </summary>
        static IntPtr n_GetIndirectObject(IntPtr jnienv, IntPtr native__this)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a fresh local reference to the result. A null IndirectObject becomes a
            // zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(__this.IndirectObject);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the page's IndirectObject from Java on every access; nothing is cached on the
        /// managed side.
        /// </summary>
        public unsafe virtual global::Peldavel.Android.Pdfwriter.IndirectObject IndirectObject
        {
            [global::Android.Runtime.Register("getIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetGetIndirectObjectHandler")]
            get
            {
                const string __id = "getIndirectObject.()Lcrl/android/pdfwriter/IndirectObject;";

                // Passes null for the argument block because the Java getter takes no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Takes ownership of the returned local reference. A null Java result gives a zero
                // handle, and GetObject then returns null.
                return global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_;
#pragma warning disable 0169
        /// <summary>
        /// The same lazy create-once pattern as the getIndirectObject handler. The delegate type
        /// _JniMarshal_PPLL_V matches a void method taking two object references.
        /// </summary>
        static Delegate GetAddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_Handler()
        {
            if (cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_ == null)
                cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_);
            return cb_addAnnotation_Ljava_lang_String_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Converts both JNI handles to managed values before the virtual call. A null Java string
        /// or rect arrives as a zero handle and becomes null.
        /// </summary>
        static void n_AddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_rect)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect>(native_rect, JniHandleOwnership.DoNotTransfer);
            __this.AddAnnotation(text, rect);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("addAnnotation", "(Ljava/lang/String;Landroid/graphics/Rect;)V", "GetAddAnnotation_Ljava_lang_String_Landroid_graphics_Rect_Handler")]
        public unsafe virtual void AddAnnotation(string text, global::Android.Graphics.Rect rect)
        {
            // Creates a JNI local reference that this method owns. A null text gives a zero
            // handle, so Java receives null.
            IntPtr native_text = JNIEnv.NewString(text);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_text);
                // A null rect is sent as a Java null reference.
                __args[1] = new JniArgumentValue((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rect).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addAnnotation.(Ljava/lang/String;Landroid/graphics/Rect;)V", this, __args);
            }
            finally
            {
                // Runs even if the Java call throws. Without it, repeated calls from a
                // long-running native frame would fill the JNI local reference table.
                JNIEnv.DeleteLocalRef(native_text);
                // Keeps the rect wrapper reachable until after the call, so its handle stays valid
                // while Java reads it.
                global::System.GC.KeepAlive(rect);
            }
        }

        static Delegate cb_addImage_IIIIILcrl_android_pdfwriter_XObjectImage_;
#pragma warning disable 0169
        static Delegate GetAddImage_IIIIILcrl_android_pdfwriter_XObjectImage_Handler()
        {
            if (cb_addImage_IIIIILcrl_android_pdfwriter_XObjectImage_ == null)
                cb_addImage_IIIIILcrl_android_pdfwriter_XObjectImage_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIIIL_V)n_AddImage_IIIIILcrl_android_pdfwriter_XObjectImage_);
            return cb_addImage_IIIIILcrl_android_pdfwriter_XObjectImage_;
        }

        /// <summary>
        /// The five ints arrive as plain values and need no conversion. Only the image handle is
        /// looked up as a managed wrapper.
        /// </summary>
        static void n_AddImage_IIIIILcrl_android_pdfwriter_XObjectImage_(IntPtr jnienv, IntPtr native__this, int translationX, int translationY, int width, int height, int rotationDegrees, IntPtr native_xImage)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Peldavel.Android.Pdfwriter.XObjectImage xImage = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.XObjectImage>(native_xImage, JniHandleOwnership.DoNotTransfer);
            __this.AddImage(translationX, translationY, width, height, rotationDegrees, xImage);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("addImage", "(IIIIILcrl/android/pdfwriter/XObjectImage;)V", "GetAddImage_IIIIILcrl_android_pdfwriter_XObjectImage_Handler")]
        public unsafe virtual void AddImage(int translationX, int translationY, int width, int height, int rotationDegrees, global::Peldavel.Android.Pdfwriter.XObjectImage xImage)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(translationX);
                __args[1] = new JniArgumentValue(translationY);
                __args[2] = new JniArgumentValue(width);
                __args[3] = new JniArgumentValue(height);
                __args[4] = new JniArgumentValue(rotationDegrees);
                // A null xImage becomes a Java null reference.
                __args[5] = new JniArgumentValue((xImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object)xImage).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addImage.(IIIIILcrl/android/pdfwriter/XObjectImage;)V", this, __args);
            }
            finally
            {
                // Keeps xImage alive across the call. No local reference is created here, because
                // the image's existing handle is passed directly.
                global::System.GC.KeepAlive(xImage);
            }
        }

        static Delegate cb_addLine_IIII;
#pragma warning disable 0169
        static Delegate GetAddLine_IIIIHandler()
        {
            if (cb_addLine_IIII == null)
                cb_addLine_IIII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIII_V)n_AddLine_IIII);
            return cb_addLine_IIII;
        }

        /// <summary>
        /// Java callback for addLine. The four ints are forwarded in the same order to the managed
        /// virtual method.
        /// </summary>
        static void n_AddLine_IIII(IntPtr jnienv, IntPtr native__this, int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddLine(fromLeft, fromBottom, toLeft, toBottom);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("addLine", "(IIII)V", "GetAddLine_IIIIHandler")]
        public unsafe virtual void AddLine(int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(fromLeft);
            __args[1] = new JniArgumentValue(fromBottom);
            __args[2] = new JniArgumentValue(toLeft);
            __args[3] = new JniArgumentValue(toBottom);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addLine.(IIII)V", this, __args);
        }

        static Delegate cb_addRawContent_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddRawContent_Ljava_lang_String_Handler()
        {
            if (cb_addRawContent_Ljava_lang_String_ == null)
                cb_addRawContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddRawContent_Ljava_lang_String_);
            return cb_addRawContent_Ljava_lang_String_;
        }

        /// <summary>
        /// A null Java string comes back as a null managed string before it is handed to the
        /// override.
        /// </summary>
        static void n_AddRawContent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_rawContent)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string rawContent = JNIEnv.GetString(native_rawContent, JniHandleOwnership.DoNotTransfer);
            __this.AddRawContent(rawContent);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("addRawContent", "(Ljava/lang/String;)V", "GetAddRawContent_Ljava_lang_String_Handler")]
        public unsafe virtual void AddRawContent(string rawContent)
        {
            // The new local reference is released in the finally block below.
            IntPtr native_rawContent = JNIEnv.NewString(rawContent);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_rawContent);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addRawContent.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_rawContent);
            }
        }

        static Delegate cb_addRectangle_IIII;
#pragma warning disable 0169
        static Delegate GetAddRectangle_IIIIHandler()
        {
            if (cb_addRectangle_IIII == null)
                cb_addRectangle_IIII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIII_V)n_AddRectangle_IIII);
            return cb_addRectangle_IIII;
        }

        /// <summary>
        /// Java callback for addRectangle; it has the same shape as the addLine callback with the
        /// same four int parameters.
        /// </summary>
        static void n_AddRectangle_IIII(IntPtr jnienv, IntPtr native__this, int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddRectangle(fromLeft, fromBottom, toLeft, toBottom);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("addRectangle", "(IIII)V", "GetAddRectangle_IIIIHandler")]
        public unsafe virtual void AddRectangle(int fromLeft, int fromBottom, int toLeft, int toBottom)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(fromLeft);
            __args[1] = new JniArgumentValue(fromBottom);
            __args[2] = new JniArgumentValue(toLeft);
            __args[3] = new JniArgumentValue(toBottom);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addRectangle.(IIII)V", this, __args);
        }

        static Delegate cb_addText_IIILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddText_IIILjava_lang_String_Handler()
        {
            if (cb_addText_IIILjava_lang_String_ == null)
                cb_addText_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIIL_V)n_AddText_IIILjava_lang_String_);
            return cb_addText_IIILjava_lang_String_;
        }

        /// <summary>
        /// Java callback for the four-argument addText. Only the text handle needs converting; the
        /// three ints are forwarded as they arrive.
        /// </summary>
        static void n_AddText_IIILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int leftPosition, int topPositionFromBottom, int fontSize, IntPtr native_text)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            __this.AddText(leftPosition, topPositionFromBottom, fontSize, text);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("addText", "(IIILjava/lang/String;)V", "GetAddText_IIILjava_lang_String_Handler")]
        public unsafe virtual void AddText(int leftPosition, int topPositionFromBottom, int fontSize, string text)
        {
            // The local reference created here is released in the finally block whether or not the
            // call succeeds.
            IntPtr native_text = JNIEnv.NewString(text);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(leftPosition);
                __args[1] = new JniArgumentValue(topPositionFromBottom);
                __args[2] = new JniArgumentValue(fontSize);
                __args[3] = new JniArgumentValue(native_text);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addText.(IIILjava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_text);
            }
        }

        static Delegate cb_addText_IIILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_addText_IIILjava_lang_String_Ljava_lang_String_ == null)
                cb_addText_IIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIILL_V)n_AddText_IIILjava_lang_String_Ljava_lang_String_);
            return cb_addText_IIILjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java callback for the overload with a transformation string. It is registered separately
        /// from the four-argument version because its JNI signature differs.
        /// </summary>
        static void n_AddText_IIILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int leftPosition, int topPositionFromBottom, int fontSize, IntPtr native_text, IntPtr native_transformation)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            string transformation = JNIEnv.GetString(native_transformation, JniHandleOwnership.DoNotTransfer);
            __this.AddText(leftPosition, topPositionFromBottom, fontSize, text, transformation);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("addText", "(IIILjava/lang/String;Ljava/lang/String;)V", "GetAddText_IIILjava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void AddText(int leftPosition, int topPositionFromBottom, int fontSize, string text, string transformation)
        {
            // Both strings are created before the try, and both local references are deleted
            // together after the call.
            IntPtr native_text = JNIEnv.NewString(text);
            IntPtr native_transformation = JNIEnv.NewString(transformation);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(leftPosition);
                __args[1] = new JniArgumentValue(topPositionFromBottom);
                __args[2] = new JniArgumentValue(fontSize);
                __args[3] = new JniArgumentValue(native_text);
                __args[4] = new JniArgumentValue(native_transformation);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addText.(IIILjava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Deletes both references in the finally so they are released even when the Java
                // call throws.
                JNIEnv.DeleteLocalRef(native_text);
                JNIEnv.DeleteLocalRef(native_transformation);
            }
        }

        static Delegate cb_render_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRender_Ljava_lang_String_Handler()
        {
            if (cb_render_Ljava_lang_String_ == null)
                cb_render_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Render_Ljava_lang_String_);
            return cb_render_Ljava_lang_String_;
        }

        /// <summary>
        /// Java callback for render. The string is converted and handed to the managed override.
        /// </summary>
        static void n_Render_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pagesIndirectReference)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string pagesIndirectReference = JNIEnv.GetString(native_pagesIndirectReference, JniHandleOwnership.DoNotTransfer);
            __this.Render(pagesIndirectReference);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("render", "(Ljava/lang/String;)V", "GetRender_Ljava_lang_String_Handler")]
        public unsafe virtual void Render(string pagesIndirectReference)
        {
            // A null argument gives a zero handle, so Java receives null for the reference string.
            IntPtr native_pagesIndirectReference = JNIEnv.NewString(pagesIndirectReference);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_pagesIndirectReference);
                _members.InstanceMethods.InvokeVirtualVoidMethod("render.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_pagesIndirectReference);
            }
        }

        static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setFont_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetFont_Ljava_lang_String_Ljava_lang_String_);
            return cb_setFont_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java callback for the two-argument setFont. Both string handles are converted with
        /// DoNotTransfer because the JNI frame still owns them.
        /// </summary>
        static void n_SetFont_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_subType, IntPtr native_baseFont)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string subType = JNIEnv.GetString(native_subType, JniHandleOwnership.DoNotTransfer);
            string baseFont = JNIEnv.GetString(native_baseFont, JniHandleOwnership.DoNotTransfer);
            __this.SetFont(subType, baseFont);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("setFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void SetFont(string subType, string baseFont)
        {
            // Two local references are created here, and the finally block deletes them both.
            IntPtr native_subType = JNIEnv.NewString(subType);
            IntPtr native_baseFont = JNIEnv.NewString(baseFont);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_subType);
                __args[1] = new JniArgumentValue(native_baseFont);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFont.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_subType);
                JNIEnv.DeleteLocalRef(native_baseFont);
            }
        }

        static Delegate cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_setFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java callback for the three-argument setFont. The encoding is converted alongside the
        /// other two strings.
        /// </summary>
        static void n_SetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_subType, IntPtr native_baseFont, IntPtr native_encoding)
        {
            global::Peldavel.Android.Pdfwriter.Page __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string subType = JNIEnv.GetString(native_subType, JniHandleOwnership.DoNotTransfer);
            string baseFont = JNIEnv.GetString(native_baseFont, JniHandleOwnership.DoNotTransfer);
            string encoding = JNIEnv.GetString(native_encoding, JniHandleOwnership.DoNotTransfer);
            __this.SetFont(subType, baseFont, encoding);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("setFont", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetFont_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void SetFont(string subType, string baseFont, string encoding)
        {
            // All three Java strings exist at the same time during the call, and each is released
            // in the finally block.
            IntPtr native_subType = JNIEnv.NewString(subType);
            IntPtr native_baseFont = JNIEnv.NewString(baseFont);
            IntPtr native_encoding = JNIEnv.NewString(encoding);

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_subType);
                __args[1] = new JniArgumentValue(native_baseFont);
                __args[2] = new JniArgumentValue(native_encoding);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFont.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Deletes each of the three local references, so nothing stays in the local
                // reference table after this method returns or throws.
                JNIEnv.DeleteLocalRef(native_subType);
                JNIEnv.DeleteLocalRef(native_baseFont);
                JNIEnv.DeleteLocalRef(native_encoding);
            }
        }

    }
}

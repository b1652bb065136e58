/*
 * Exposes static Java methods of io/lorvovo/sdk/util/bitmap/BitmapUtils to C#, plus a property
 * that reads its INSTANCE field. Each method follows one path. First it turns every argument into
 * a JNI value: wrappers become their Java handle or null, and strings and byte arrays become new
 * Java local references. It then calls the Java method through the shared _members table by name
 * and JNI signature, wraps any returned object with GetObject, and in a finally block keeps the
 * wrappers it passed alive and frees or copies back its temporary Java references. On the C# side
 * no call needs another to run first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Util.Bitmap
{
    /// <summary>
    /// DoNotGenerateAcw = true stops the build from generating a Java class for this type, so the
    /// Java class named here must already exist at run time under exactly this name.
    /// </summary>
    [Register("io/lorvovo/sdk/util/bitmap/BitmapUtils", DoNotGenerateAcw = true)]
    public sealed class BitmapUtils : Java.Lang.Object
    {
        /// <summary>
        /// Lookup table shared by every field read and method call below; keys have the form name,
        /// a dot, then the JNI signature, and a key that does not match the Java member exactly
        /// fails when that member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/util/bitmap/BitmapUtils", typeof(BitmapUtils));

        [Register("INSTANCE")]
        public static BitmapUtils Instance
        {
            get
            {
                // Each access reads the field again rather than caching it; the key is the field
                // name, a dot, then its type descriptor.
                var reference = _members.StaticFields.GetObjectValue("INSTANCE.Lio/lorvovo/sdk/util/bitmap/BitmapUtils;");
                // TransferLocalRef hands the returned local reference to GetObject, which releases
                // it; GetObject may return an existing wrapper for the same Java object instead of
                // building a new one.
                return GetObject<BitmapUtils>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle, for other code in this assembly that needs the Java class itself.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// These three overrides point Java.Lang.Object at this class's peer table, Java class and
        /// managed type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// GetObject uses this constructor when it must wrap a Java reference that has no wrapper
        /// yet; transfer says what happens to ownership of javaReference.
        /// </summary>
        internal BitmapUtils(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("calculateInSampleSize", "(Landroid/graphics/BitmapFactory$Options;II)I", "")]
        public static unsafe int CalculateInSampleSize(Android.Graphics.BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            try
            {
                // The argument block lives on the stack for this call only, and its length must
                // equal the parameter count in the signature, here 3.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // A null options reaches Java as null, and no check is made on this side.
                args[0] = new JniArgumentValue(options?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(reqWidth);
                args[2] = new JniArgumentValue(reqHeight);
                return _members.StaticMethods.InvokeInt32Method("calculateInSampleSize.(Landroid/graphics/BitmapFactory$Options;II)I", args);
            }
            finally
            {
                // args holds only the raw handle, so without this the options wrapper could be
                // collected, and its Java reference freed, while Java is still using it.
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// The arguments go in signature order: bitmap, format, int quality, file; quality is
        /// passed through without any range check here.
        /// </summary>
        [Register("compress", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap$CompressFormat;ILjava/io/File;)V", "")]
        public static unsafe void Compress(Android.Graphics.Bitmap bitmap, Android.Graphics.Bitmap.CompressFormat format, int quality, Java.IO.File file)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(bitmap?.Handle ?? IntPtr.Zero);
                // CompressFormat is itself a Java object wrapper, so it is also sent as a handle,
                // and a null format becomes Java null.
                args[1] = new JniArgumentValue(format?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(quality);
                args[3] = new JniArgumentValue(file?.Handle ?? IntPtr.Zero);
                _members.StaticMethods.InvokeVoidMethod("compress.(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap$CompressFormat;ILjava/io/File;)V", args);
            }
            finally
            {
                // Each of the three object arguments needs its own KeepAlive; quality is a plain
                // int and needs none.
                GC.KeepAlive(bitmap);
                GC.KeepAlive(format);
                GC.KeepAlive(file);
            }
        }

        /// <summary>
        /// Three overloads share the Java name createPreview, and JNI tells them apart only by
        /// signature; this one takes a Resources object and three ints, the first being imageRes.
        /// </summary>
        [Register("createPreview", "(Landroid/content/res/Resources;III)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap CreatePreview(Android.Content.Res.Resources res, int imageRes, int targetWidth, int targetHeight)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(res?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(imageRes);
                args[2] = new JniArgumentValue(targetWidth);
                args[3] = new JniArgumentValue(targetHeight);
                var result = _members.StaticMethods.InvokeObjectMethod("createPreview.(Landroid/content/res/Resources;III)Landroid/graphics/Bitmap;", args);
                // A Java null result comes back as a C# null; otherwise the local reference is
                // handed over to the Bitmap wrapper.
                return GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(res);
            }
        }

        [Register("createPreview", "(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap CreatePreview(Android.Graphics.Bitmap image, int targetWidth, int targetHeight)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(image?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(targetWidth);
                args[2] = new JniArgumentValue(targetHeight);
                var result = _members.StaticMethods.InvokeObjectMethod("createPreview.(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", args);
                return GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(image);
            }
        }

        /// <summary>
        /// The managed array is copied into a new Java byte array for the call and copied back
        /// afterwards, so any change the Java side makes to it shows up in image.
        /// </summary>
        [Register("createPreview", "([BII)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap CreatePreview(byte[] image, int targetWidth, int targetHeight)
        {
            // NewArray creates a Java local reference, which the finally block must free.
            IntPtr nativeImage = JNIEnv.NewArray(image);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeImage);
                args[1] = new JniArgumentValue(targetWidth);
                args[2] = new JniArgumentValue(targetHeight);
                var result = _members.StaticMethods.InvokeObjectMethod("createPreview.([BII)Landroid/graphics/Bitmap;", args);
                return GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copy-back and release both depend on image being non-null, and their order
                // matters, because copying reads the Java array before DeleteLocalRef frees it.
                if (image != null)
                {
                    JNIEnv.CopyArray(nativeImage, image);
                    JNIEnv.DeleteLocalRef(nativeImage);
                }
                GC.KeepAlive(image);
            }
        }

        [Register("decodeQuietly", "(Ljava/lang/String;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap DecodeQuietly(string path, Android.Graphics.BitmapFactory.Options options)
        {
            IntPtr nativePath = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativePath);
                args[1] = new JniArgumentValue(options?.Handle ?? IntPtr.Zero);
                var result = _members.StaticMethods.InvokeObjectMethod("decodeQuietly.(Ljava/lang/String;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", args);
                return GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Zaldenia in finally so the local reference is released on both the normal and the
                // exception path.
                JNIEnv.DeleteLocalRef(nativePath);
                GC.KeepAlive(options);
            }
        }

        [Register("drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap DrawableToBitmap(Android.Graphics.Drawables.Drawable drawable)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(drawable?.Handle ?? IntPtr.Zero);
                var result = _members.StaticMethods.InvokeObjectMethod("drawableToBitmap.(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", args);
                return GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(drawable);
            }
        }

        [Register("getBitmapBounds", "(Ljava/lang/String;)Landroid/graphics/Rect;", "")]
        public static unsafe Android.Graphics.Rect GetBitmapBounds(string path)
        {
            IntPtr nativePath = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePath);
                var result = _members.StaticMethods.InvokeObjectMethod("getBitmapBounds.(Ljava/lang/String;)Landroid/graphics/Rect;", args);
                return GetObject<Android.Graphics.Rect>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // path is a string, so there is no wrapper to keep alive; the finally block only
                // frees the temporary Java string, as DecodeQuietly does.
                JNIEnv.DeleteLocalRef(nativePath);
            }
        }

        [Register("getContentBounds", "(Landroid/graphics/Bitmap;)Landroid/graphics/Rect;", "")]
        public static unsafe Android.Graphics.Rect GetContentBounds(Android.Graphics.Bitmap bitmap)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(bitmap?.Handle ?? IntPtr.Zero);
                var result = _members.StaticMethods.InvokeObjectMethod("getContentBounds.(Landroid/graphics/Bitmap;)Landroid/graphics/Rect;", args);
                return GetObject<Android.Graphics.Rect>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(bitmap);
            }
        }

        [Register("isBitmapValid", "(Landroid/graphics/Bitmap;)Z", "")]
        public static unsafe bool IsBitmapValid(Android.Graphics.Bitmap bitmap)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(bitmap?.Handle ?? IntPtr.Zero);
                // The boolean result is read directly from the call; a null bitmap is still sent,
                // as Java null.
                return _members.StaticMethods.InvokeBooleanMethod("isBitmapValid.(Landroid/graphics/Bitmap;)Z", args);
            }
            finally
            {
                GC.KeepAlive(bitmap);
            }
        }

        /// <summary>
        /// The int order in the signature puts maxHeight first and maxWidth second, so callers must
        /// pass height before width.
        /// </summary>
        [Register("scaleIfNeeded", "(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
        public static unsafe Android.Graphics.Bitmap ScaleIfNeeded(Android.Graphics.Bitmap image, int maxHeight, int maxWidth)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(image?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(maxHeight);
                args[2] = new JniArgumentValue(maxWidth);
                var result = _members.StaticMethods.InvokeObjectMethod("scaleIfNeeded.(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", args);
                return GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(image);
            }
        }
    }
}

/*
 * Exposes static Java methods of io/lorvovo/sdk/util/pdf/PdfUtils, all five of which return RectF
 * objects, plus a property for its INSTANCE field and a wrapper type for its nested WhenMappings
 * class. Each call packs its arguments into a stack block of JNI values, sending object arguments
 * as handles or as Java null. It then calls the method by name and signature through _members and
 * wraps the returned RectF with GetObject. The finally blocks keep the argument wrappers reachable
 * until the Java call has returned. Calls share only the _members table and need no particular
 * order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Graphics;
using Android.Runtime;
using IO.Lorvovo.Sdk.Process;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Util.Pdf
{
    [Register("io/lorvovo/sdk/util/pdf/PdfUtils", DoNotGenerateAcw = true)]
    public sealed class PdfUtils : Java.Lang.Object
    {
        /// <summary>
        /// Signature strings below must match the Java methods, including the PDFPageSize type from
        /// IO.Lorvovo.Sdk.Process.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/util/pdf/PdfUtils", typeof(PdfUtils));

        [Register("INSTANCE")]
        public static PdfUtils Instance
        {
            get
            {
                // Each access reads the INSTANCE field again, and the returned local reference is
                // handed to GetObject, which may reuse an existing wrapper.
                var reference = _members.StaticFields.GetObjectValue("INSTANCE.Lio/lorvovo/sdk/util/pdf/PdfUtils;");
                return GetObject<PdfUtils>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        internal PdfUtils(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Whether the returned RectF is the same object as bounds depends on the Java method; if
        /// it is, GetObject returns the existing wrapper rather than a new one.
        /// </summary>
        [Register("a4PhysicalBounds", "(Landroid/graphics/RectF;)Landroid/graphics/RectF;", "")]
        public static unsafe RectF A4PhysicalBounds(RectF bounds)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(bounds?.Handle ?? IntPtr.Zero);
                var result = _members.StaticMethods.InvokeObjectMethod("a4PhysicalBounds.(Landroid/graphics/RectF;)Landroid/graphics/RectF;", args);
                return GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(bounds);
            }
        }

        /// <summary>
        /// The signature takes a PDFPageSize object, a Rect and an int rotation and returns a
        /// RectF; rotation is passed unchecked, and a null pageSize or bounds becomes Java null.
        /// </summary>
        [Register("calculatePageBounds", "(Lio/lorvovo/sdk/process/PDFPageSize;Landroid/graphics/Rect;I)Landroid/graphics/RectF;", "")]
        public static unsafe RectF CalculatePageBounds(PDFPageSize pageSize, Rect bounds, int rotation)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(pageSize?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(bounds?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(rotation);
                var result = _members.StaticMethods.InvokeObjectMethod("calculatePageBounds.(Lio/lorvovo/sdk/process/PDFPageSize;Landroid/graphics/Rect;I)Landroid/graphics/RectF;", args);
                return GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both object arguments are kept alive, while rotation, a plain int, needs
                // nothing.
                GC.KeepAlive(pageSize);
                GC.KeepAlive(bounds);
            }
        }

        [Register("defaultPhysicalBounds", "()Landroid/graphics/RectF;", "")]
        public static unsafe RectF DefaultPhysicalBounds()
        {
            // With no parameters, args is null and there is no try/finally, since nothing needs to
            // be kept alive or freed.
            var result = _members.StaticMethods.InvokeObjectMethod("defaultPhysicalBounds.()Landroid/graphics/RectF;", null);
            return GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// bounds goes first and physicalBounds second, matching the two RectF slots in the
        /// signature, so swapping the C# arguments swaps them on the Java side.
        /// </summary>
        [Register("fitToPhysicalBounds", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/RectF;", "")]
        public static unsafe RectF FitToPhysicalBounds(RectF bounds, RectF physicalBounds)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(bounds?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(physicalBounds?.Handle ?? IntPtr.Zero);
                var result = _members.StaticMethods.InvokeObjectMethod("fitToPhysicalBounds.(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/RectF;", args);
                return GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(bounds);
                GC.KeepAlive(physicalBounds);
            }
        }

        /// <summary>
        /// Same shape as A4PhysicalBounds: one RectF in, one RectF out.
        /// </summary>
        [Register("usLetterPhysicalBounds", "(Landroid/graphics/RectF;)Landroid/graphics/RectF;", "")]
        public static unsafe RectF UsLetterPhysicalBounds(RectF bounds)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(bounds?.Handle ?? IntPtr.Zero);
                var result = _members.StaticMethods.InvokeObjectMethod("usLetterPhysicalBounds.(Landroid/graphics/RectF;)Landroid/graphics/RectF;", args);
                return GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(bounds);
            }
        }

        /// <summary>
        /// Binds the nested Java class PdfUtils$WhenMappings, where $ marks a nested class in JNI
        /// names; the wrapper carries only peer plumbing and exposes no Java members.
        /// </summary>
        [Register("io/lorvovo/sdk/util/pdf/PdfUtils$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : Java.Lang.Object
        {
            /// <summary>
            /// Inside this class, this table hides the outer class's _members and is keyed to the
            /// nested Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/util/pdf/PdfUtils$WhenMappings", typeof(WhenMappings));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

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
            /// GetObject uses this when wrapping a Java reference to the nested class.
            /// </summary>
            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
    }
}

/*
 * Binds a Java point type that holds float x and y coordinates and can be written to an Android
 * Parcel. Instance calls such as GetX, GetY, DescribeContents and WriteToParcel go through the
 * static _members table to methods on the wrapped Java object. The static Distance and
 * OrderBestPatterns calls go to static Java methods. The nested Companion exposes the same
 * operations as instance methods of a Kotlin companion object. Object arguments are passed as
 * their JNI handles, with null sent as a null reference, and each wrapper argument is kept alive
 * until its call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Barcode.Entity {
    /// <summary>
    ///  Data class encapsulating a result point in a barcode image. A point is represented by x,y float coordinates.
    /// </summary>
    [global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/ResultPoint", DoNotGenerateAcw=true)]
    public sealed class ResultPoint : global::Java.Lang.Object, global::Android.OS.IParcelable {
        /// <summary>
        /// Reads the Java static CREATOR field on every access and wraps the returned reference,
        /// taking ownership of it; nothing is cached on the managed side. Android Parcelable
        /// readers use this field to rebuild a point from a Parcel.
        /// </summary>
        [global::Android.Runtime.Register ("CREATOR")] public static new global::Android.OS.IParcelableCreator? Creator => global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// JNI handle of the Java point class, held by _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the table through which all constructors, fields and methods of this class are
        /// resolved.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members of instantiated types are preserved via the `IJniManagedPeerableType` implementation.")]
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        /// <summary>
        /// Both threshold properties come from _members, so they always name the Java class and
        /// managed type registered for this binding.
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
        /// Wraps an existing Java reference, such as one returned by another binding; transfer
        /// decides who owns it.
        /// </summary>
        internal ResultPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once per type from the Java class name, which matches the Register attribute; the
        /// Creator field and every call below are looked up through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/entity/ResultPoint", typeof (ResultPoint));

        /// <summary>
        ///  data class encapsulating result point with x,y coordinates x - horizontal point coordinate y - vertical point coordinate
        /// </summary>
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/constructor[@name='ResultPoint' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [global::Android.Runtime.Register (".ctor", "(FF)V", "")]
        public unsafe ResultPoint (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves a handle only when this wrapper is already bound; in that case
            // no second Java point is created.
            if (Handle != IntPtr.Zero)
                return;

            // Two argument slots for the (FF)V signature, x first and then y. For example, new
            // ResultPoint(3f, 4f) passes 3 in slot 0 and 4 in slot 1.
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (x);
            __args [1] = new JniArgumentValue (y);
            var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
            // The wrapper takes over the new object's local reference before FinishCreateInstance
            // runs the Java constructor.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/method[@name='describeContents' and count(parameter)=0]"
        [global::Android.Runtime.Register ("describeContents", "()I", "")]
        public unsafe int DescribeContents ()
        {
            // Virtual call on the Java object; the int it returns is passed through unchanged.
            const string __id = "describeContents.()I";
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/method[@name='distance' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [global::Android.Runtime.Register ("distance", "(FFFF)F", "")]
        public static unsafe float Distance (float aX, float aY, float bX, float bY)
        {
            // Static call, so no instance is needed. The four floats are sent in the order aX, aY,
            // bX, bY, and the float the Java method computes is returned as is.
            const string __id = "distance.(FFFF)F";
            var __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (aX);
            __args [1] = new JniArgumentValue (aY);
            __args [2] = new JniArgumentValue (bX);
            __args [3] = new JniArgumentValue (bY);
            var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/method[@name='distance' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.ResultPoint'] and parameter[2][@type='io.lorvovo.sdk.barcode.entity.ResultPoint']]"
        [global::Android.Runtime.Register ("distance", "(Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/ResultPoint;)F", "")]
        public static unsafe float Distance (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint pattern1, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint pattern2)
        {
            // A null point is sent as a null reference and is not rejected here. The KeepAlive
            // calls hold both wrappers until the call returns, so their Java references stay valid
            // for the whole call.
            try {
                const string __id = "distance.(Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/ResultPoint;)F";
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (pattern1 == null ? IntPtr.Zero : pattern1.Handle);
                __args [1] = new JniArgumentValue (pattern2 == null ? IntPtr.Zero : pattern2.Handle);
                var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (pattern1);
                global::System.GC.KeepAlive (pattern2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/method[@name='getX' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getX", "()F", "")]
        public unsafe float GetX ()
        {
            // Nonvirtual call: the getX defined on this Java class runs even if a subclass
            // overrides it.
            const string __id = "getX.()F";
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/method[@name='getY' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getY", "()F", "")]
        public unsafe float GetY ()
        {
            // Same nonvirtual pattern as GetX, applied to getY.
            const string __id = "getY.()F";
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/method[@name='orderBestPatterns' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]']]"
        [global::Android.Runtime.Register ("orderBestPatterns", "([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V", "")]
        public static unsafe void OrderBestPatterns (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint?[] patterns)
        {
            // NewArray copies the managed elements into a new Java array. The Java method reorders
            // that copy, not the managed array itself.
            var native_patterns = JNIEnv.NewArray<global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint> (patterns);
            try {
                const string __id = "orderBestPatterns.([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_patterns);
                // Static void call; any reordering happens only in the Java array until the
                // copy-back below.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // The copy-back runs in finally, so the order the Java array holds is written into
                // patterns even when the Java call throws. With a null patterns nothing is copied
                // or deleted. For example, after a call with a three-element array, its three
                // slots hold whatever the Java array held at the end of the call.
                if (patterns != null) {
                    JNIEnv.CopyArray<global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint> (native_patterns, patterns);
                    JNIEnv.DeleteLocalRef (native_patterns);
                }
                // Keeps the managed array reachable until the copy-back has finished.
                global::System.GC.KeepAlive (patterns);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            try {
                const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
                __args [1] = new JniArgumentValue ((int) flags);
                // Virtual call, so the Java object's own writeToParcel runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Holds the Parcel wrapper until the Java write has returned, so its Java
                // reference stays valid.
                global::System.GC.KeepAlive (parcel);
            }
        }

        /// <summary>
        /// Managed peer of the Kotlin companion of the Java point class. Its methods are instance
        /// methods called nonvirtually on the companion object and mirror the static methods of the
        /// outer class. It keeps its own _members table, keyed by the Companion class name.
        /// </summary>
        [global::Android.Runtime.Register ("io/lorvovo/sdk/barcode/entity/ResultPoint$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {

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

            /// <summary>
            /// The threshold values come from the companion's own _members, not from the outer
            /// class.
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
            /// Wraps an existing companion reference; transfer decides ownership.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/barcode/entity/ResultPoint$Companion", typeof (Companion));

            // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint.Companion']/constructor[@name='ResultPoint.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Early return when the wrapper is already bound, as in the outer constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null marker is passed as a null reference; the handle is used only to
                    // match the Java constructor signature.
                    __args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (_constructor_marker);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint.Companion']/method[@name='distance' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
            [global::Android.Runtime.Register ("distance", "(FFFF)F", "")]
            public unsafe float Distance (float aX, float aY, float bX, float bY)
            {
                // Nonvirtual call on the companion instance, with the same argument order as the
                // static overload: aX, aY, bX, bY.
                const string __id = "distance.(FFFF)F";
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (aX);
                __args [1] = new JniArgumentValue (aY);
                __args [2] = new JniArgumentValue (bX);
                __args [3] = new JniArgumentValue (bY);
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint.Companion']/method[@name='distance' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.ResultPoint'] and parameter[2][@type='io.lorvovo.sdk.barcode.entity.ResultPoint']]"
            [global::Android.Runtime.Register ("distance", "(Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/ResultPoint;)F", "")]
            public unsafe float Distance (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint pattern1, global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint pattern2)
            {
                try {
                    const string __id = "distance.(Lio/lorvovo/sdk/barcode/entity/ResultPoint;Lio/lorvovo/sdk/barcode/entity/ResultPoint;)F";
                    var __args = stackalloc JniArgumentValue [2];
                    // Null points are sent as null references, and the KeepAlive calls below hold
                    // both wrappers for the duration of the call.
                    __args [0] = new JniArgumentValue (pattern1 == null ? IntPtr.Zero : pattern1.Handle);
                    __args [1] = new JniArgumentValue (pattern2 == null ? IntPtr.Zero : pattern2.Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
                    return __rm;
                } finally {
                    global::System.GC.KeepAlive (pattern1);
                    global::System.GC.KeepAlive (pattern2);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/class[@name='ResultPoint.Companion']/method[@name='orderBestPatterns' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.ResultPoint[]']]"
            [global::Android.Runtime.Register ("orderBestPatterns", "([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V", "")]
            public unsafe void OrderBestPatterns (global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint?[] patterns)
            {
                // Same copy-in, call and copy-back sequence as the static OrderBestPatterns, but
                // the call is made on the companion instance.
                var native_patterns = JNIEnv.NewArray<global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint> (patterns);
                try {
                    const string __id = "orderBestPatterns.([Lio/lorvovo/sdk/barcode/entity/ResultPoint;)V";
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_patterns);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    if (patterns != null) {
                        // The array is copied back before its local reference is zaldenia, so the
                        // caller sees the order the companion produced.
                        JNIEnv.CopyArray<global::IO.Lorvovo.Sdk.Barcode.Entity.ResultPoint> (native_patterns, patterns);
                        JNIEnv.DeleteLocalRef (native_patterns);
                    }
                    // Keeps the managed array reachable until the copy-back into it is done.
                    global::System.GC.KeepAlive (patterns);
                }
            }

        }
    }
}

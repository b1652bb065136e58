/*
 * Exposes a Java OCR result block to C# through a managed wrapper whose properties read and write
 * the Java object's text, float-rectangle and integer-rectangle bounds, confidence, and block-type
 * fields directly over JNI, using "name.signature" keys. Each getter hands the local reference it
 * gets back to a conversion call, which then releases it. Each setter makes a temporary local
 * reference and deletes it in a finally block. The constructor and Copy pass the same five values
 * in the order of the Java constructor signature, and the numbered accessors return values of
 * those types in that order. The nested block-type class wraps a Java enum whose constants are
 * read from static fields, and each class routes its lookups through its own static _members
 * table.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Process 
{
    /// <summary>
    /// Binds this class to the Java class name; DoNotGenerateAcw means no Android callable wrapper
    /// is produced for it, so the Java class is used as it is.
    /// </summary>
    [Register ("io/lorvovo/sdk/ocr/process/OcrResultBlock", DoNotGenerateAcw=true)]
    sealed public class OcrResultBlock : Java.Lang.Object
    {
        /// <summary>
        /// Reads the boundingBox field on every access instead of caching it, so a change made on
        /// the Java side is seen at once; the setter stores the Java handle of the given RectF.
        /// </summary>
        [global::Android.Runtime.Register ("boundingBox")]
        public  RectF BoundingBox {
            // TransferLocalRef hands the field's local reference to GetObject, which becomes
            // responsible for releasing it, so no DeleteLocalRef follows here.
            get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(_members.InstanceFields.GetObjectValue("boundingBox.Landroid/graphics/RectF;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // The temporary local reference is needed only while SetValue runs; deleting it in
                // finally keeps repeated sets, for example in a loop, from filling the JNI
                // local-reference table, even when SetValue throws.
                var __v = JNIEnv.ToLocalJniHandle  (value); try { _members.InstanceFields.SetValue("boundingBox.Landroid/graphics/RectF;", this, new JniObjectReference(__v)); } finally { JNIEnv.DeleteLocalRef  (__v); }
            }
        }

        /// <summary>
        /// Follows the BoundingBox pattern for a separate integer Rect field; the two bounds are
        /// distinct Java fields, and setting one does not update the other.
        /// </summary>
        [global::Android.Runtime.Register ("boundingBoxWithImageSize")]
        public  Rect BoundingBoxWithImageSize {
            get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect>(_members.InstanceFields.GetObjectValue("boundingBoxWithImageSize.Landroid/graphics/Rect;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                var __v = JNIEnv.ToLocalJniHandle  (value); try { _members.InstanceFields.SetValue("boundingBoxWithImageSize.Landroid/graphics/Rect;", this, new JniObjectReference(__v)); } finally { JNIEnv.DeleteLocalRef  (__v); }
            }
        }

        [global::Android.Runtime.Register ("confidenceValue")]
        public  float ConfidenceValue {
            // A primitive float field, so it is read and written by value with no JNI reference to
            // manage.
            get { return _members.InstanceFields.GetSingleValue("confidenceValue.F", this); }
            set { _members.InstanceFields.SetValue("confidenceValue.F", this, value); }
        }

        [global::Android.Runtime.Register ("text")]
        public  string Text {
            // The Java string is copied into a managed string, and its local reference is released
            // by GetString because ownership is transferred.
            get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue("text.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // Each set creates a new Java string from the managed value and then deletes the
                // local reference; the Java field keeps its own reference to the string object.
                IntPtr jnistr = JNIEnv.NewString (value);
                try { _members.InstanceFields.SetValue("text.Ljava/lang/String;", this, new JniObjectReference(jnistr)); }
                finally { JNIEnv.DeleteLocalRef(jnistr); }
            }
        }

        [global::Android.Runtime.Register ("blockType")]
        public  OcrResultBlockType BlockType {
            // The getter wraps the Java enum constant stored in the field; the setter stores the
            // handle of the given OcrResultBlockType.
            get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType> (_members.InstanceFields.GetObjectValue("blockType.Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                var __v = JNIEnv.ToLocalJniHandle  (value); try { _members.InstanceFields.SetValue("blockType.Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;", this, new JniObjectReference(__v)); } finally { JNIEnv.DeleteLocalRef  (__v); }
            }
        }

        /// <summary>
        /// Raw handle of the Java class as resolved by _members, for code in this assembly that
        /// needs the class reference itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Shared by all instances; resolves and caches the fields, methods and constructors named
        /// by the "name.signature" keys used throughout this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/process/OcrResultBlock", typeof (OcrResultBlock));
		/// <summary>
		/// The binding runtime reads this override to find the member table for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that _members
		/// was created for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, such as the one Copy returns; transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal OcrResultBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register(".ctor", "(Ljava/lang/String;Landroid/graphics/RectF;Landroid/graphics/Rect;FLio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;)V", "")]
		public unsafe OcrResultBlock (string text, global::Android.Graphics.RectF boundingBox, global::Android.Graphics.Rect boundingBoxWithImageSize, float confidenceValue, global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType blockType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when the base constructor returns, no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Text is the only argument that needs a new JNI reference; the object arguments reuse
			// handles their wrappers already hold.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_text);
				// A null RectF, Rect or block type is passed as a zero handle, which Java sees as
				// null.
				__args [1] = new JniArgumentValue ((boundingBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
				__args [2] = new JniArgumentValue ((boundingBoxWithImageSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBoxWithImageSize).Handle);
				// The float travels by value in the fourth slot, matching the F in the signature.
				__args [3] = new JniArgumentValue (confidenceValue);
				__args [4] = new JniArgumentValue ((blockType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blockType).Handle);
				// StartCreateInstance creates the Java object for the runtime type from GetType,
				// and SetHandle binds the returned local reference to this wrapper before
				// FinishCreateInstance completes construction against it, so these three steps
				// cannot be reordered.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Landroid/graphics/RectF;Landroid/graphics/Rect;FLio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Landroid/graphics/RectF;Landroid/graphics/Rect;FLio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;)V", this, __args);
			} finally {
				// native_text is deleted whether or not creation throws; the KeepAlive calls keep
				// the argument wrappers, and the handles they own, from being collected while the
				// JNI call still uses those handles.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (boundingBox);
				GC.KeepAlive (boundingBoxWithImageSize);
				GC.KeepAlive (blockType);
			}
		}

		/// <summary>
		/// Component1 to Component5 call Java methods whose return types match the constructor's
		/// parameters in order: string, RectF, Rect, float and block type.
		/// </summary>
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";

			try {
				// A nonvirtual call dispatches straight to this Java class's method; with no
				// arguments, null is passed for the argument array.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("component2", "()Landroid/graphics/RectF;", "")]
		public unsafe global::Android.Graphics.RectF Component2 ()
		{
			const string __id = "component2.()Landroid/graphics/RectF;";

			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("component3", "()Landroid/graphics/Rect;", "")]
		public unsafe global::Android.Graphics.Rect Component3 ()
		{
			const string __id = "component3.()Landroid/graphics/Rect;";

			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("component4", "()F", "")]
		public unsafe float Component4 ()
		{
			const string __id = "component4.()F";

			try {
				// The float comes back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("component5", "()Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType Component5 ()
		{
			const string __id = "component5.()Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;";

			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java copy method on this object with all five values and wraps the object it
		/// returns as an OcrResultBlock; every value must be supplied from C#, and the wrapper
		/// itself writes nothing to this instance.
		/// </summary>
		[Register ("copy", "(Ljava/lang/String;Landroid/graphics/RectF;Landroid/graphics/Rect;FLio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;)Lio/lorvovo/sdk/ocr/process/OcrResultBlock;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock Copy (string text, global::Android.Graphics.RectF boundingBox, global::Android.Graphics.Rect boundingBoxWithImageSize, float confidenceValue, global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType blockType)
		{
			// Marshals the arguments and cleans up the same way as the constructor: a new Java
			// string for text, existing handles or zero for objects, and the float by value.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue ((boundingBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
				__args [2] = new JniArgumentValue ((boundingBoxWithImageSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBoxWithImageSize).Handle);
				__args [3] = new JniArgumentValue (confidenceValue);
				__args [4] = new JniArgumentValue ((blockType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blockType).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Landroid/graphics/RectF;Landroid/graphics/Rect;FLio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;)Lio/lorvovo/sdk/ocr/process/OcrResultBlock;", this, __args);
				// The returned local reference is handed to GetObject, which wraps it as an
				// OcrResultBlock through the internal reference constructor.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (boundingBox);
				GC.KeepAlive (boundingBoxWithImageSize);
				GC.KeepAlive (blockType);
			}
		}


		/// <summary>
		/// Wraps the Java enum; its only constructor is internal and takes an existing reference,
		/// so callers get instances through Values, ValueOf or the static constant properties.
		/// </summary>
		[Register ("io/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType", DoNotGenerateAcw=true)]
		sealed public class OcrResultBlockType : global::Java.Lang.Enum
		{
            [Register ("values", "()[Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;", "")]
            public unsafe static global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType[] Values ()
            {
                const string __id = "values.()[Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;";

                try {
                    // The Java values call returns an array; GetArray turns it into a managed
                    // array of wrappers and takes over the local reference.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return (global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType));
                } finally {
                }
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;", "")]
            public unsafe static global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType ValueOf (string p0)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;";
                // The name is converted to a Java string for the static valueOf call; a name that
                // matches no constant is rejected on the Java side, not here.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResultBlock.OcrResultBlockType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deleted in finally so the local reference is released even when valueOf
                    // throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Each read fetches the static LINE field anew over JNI and wraps it; Word and
            /// Paragraph below follow the same pattern.
            /// </summary>
            [global::Android.Runtime.Register ("LINE")]
            public static OcrResultBlockType Line {
                get {
                    return global::Java.Lang.Object.GetObject<OcrResultBlockType>(_members.StaticFields.GetObjectValue("LINE.Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("WORD")]
            public static OcrResultBlockType Word {
                get {
                    return global::Java.Lang.Object.GetObject<OcrResultBlockType>(_members.StaticFields.GetObjectValue("WORD.Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("PARAGRAPH")]
            public static OcrResultBlockType Paragraph {
                get {
                    return global::Java.Lang.Object.GetObject<OcrResultBlockType>(_members.StaticFields.GetObjectValue("PARAGRAPH.Lio/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The enum's own member table, separate from the outer class's, resolving the static
			/// methods and fields above against the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ocr/process/OcrResultBlock$OcrResultBlockType", typeof (OcrResultBlock.OcrResultBlockType));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject and GetArray to wrap enum constants returned from Java.
			/// </summary>
			internal OcrResultBlockType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

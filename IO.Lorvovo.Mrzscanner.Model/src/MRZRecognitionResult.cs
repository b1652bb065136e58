/*
 * Exposes a Java object that holds one MRZ recognition result to C#, with its data properties and
 * methods forwarding over JNI to the Java instance instead of keeping managed state. The static
 * _members table resolves each "name.signature" id string to a Java field or method, and every
 * accessor, constructor and call in the outer class goes through it. The nested Companion has a
 * separate table of its own. Getters wrap the local reference that Java returns. Setters,
 * constructors and Copy turn managed values into temporary local JNI references, pass them on,
 * delete them in finally blocks, and keep managed arguments alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Mrzscanner.Model
{
    /// <java-name>io/lorvovo/mrzscanner/model/MRZRecognitionResult</java-name>
    [global::Android.Runtime.Register("io/lorvovo/mrzscanner/model/MRZRecognitionResult", DoNotGenerateAcw = true)]
    public sealed class MRZRecognitionResult : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <java-name>CREATOR</java-name>

        [global::Android.Runtime.Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            // Reads the static Java field CREATOR, which is the object the Android Parcelable
            // contract uses to rebuild instances from a Parcel. The id joins the field name to its
            // JNI type signature so _members can resolve the exact field.
            get
            {
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
                // GetObjectValue returns a fresh local reference. TransferLocalRef hands that
                // reference to the returned wrapper, which then owns its release, so no
                // DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>checkDigits</java-name>

        [global::Android.Runtime.Register("checkDigits")]
        public global::System.Collections.IList CheckDigits
        {
            // Wraps the Java checkDigits field in a non-generic JavaList, so elements come back
            // untyped as object. The Component methods, by contrast, return typed IList<T>
            // wrappers.
            get
            {
                // The type part "Ljava/util/List;" must match the Java field's declared type
                // exactly, or the field lookup fails at run time.
                const string __id = "checkDigits.Ljava/util/List;";
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The setter writes the Java field directly with JNI. No Java setter runs, so any
            // Java-side logic tied to assigning this field is bypassed.
            set
            {
                const string __id = "checkDigits.Ljava/util/List;";
                // Converts the managed list into a Java list that is reachable only through this
                // local reference. The reference must be released below.
                var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    // The Java field keeps its own reference to the list once it is assigned, so
                    // the local reference is no longer needed after this call.
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    // Deleting the reference in finally frees the JNI local reference slot even if
                    // SetValue throws. Local references are limited per native frame, so leaking
                    // them in repeated sets could exhaust the table.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <java-name>checkDigitsCount</java-name>

        [global::Android.Runtime.Register("checkDigitsCount")]
        public int CheckDigitsCount
        {
            // A primitive int field read, with the "I" signature. No reference is involved, so
            // there is nothing to wrap or release.
            get
            {
                const string __id = "checkDigitsCount.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            // Writes the raw Java field. Nothing here keeps it in step with CheckDigits or
            // ValidCheckDigitsCount, so callers must keep the counts consistent themselves if they
            // change them.
            set
            {
                const string __id = "checkDigitsCount.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <java-name>fields</java-name>

        [global::Android.Runtime.Register("fields")]
        public global::System.Collections.IList Fields
        {
            // Same untyped JavaList wrapping as CheckDigits, applied to the Java fields list.
            // Component1 offers a typed IList<MRZField> view.
            get
            {
                const string __id = "fields.Ljava/util/List;";
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "fields.Ljava/util/List;";
                // Conversion to a local Java list reference, released in the finally block below,
                // as in the CheckDigits setter.
                var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <java-name>recognitionSuccessful</java-name>

        [global::Android.Runtime.Register("recognitionSuccessful")]
        public bool RecognitionSuccessful
        {
            // Boolean field, which is why the signature is "Z". The value is read and written as a
            // JNI primitive without any reference handling.
            get
            {
                const string __id = "recognitionSuccessful.Z";
                return _members.InstanceFields.GetBooleanValue(__id, this);
            }
            set
            {
                const string __id = "recognitionSuccessful.Z";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <java-name>recognizedMRZLines</java-name>

        [global::Android.Runtime.Register("recognizedMRZLines")]
        public global::System.Collections.IList RecognizedMRZLines
        {
            // Wraps the Java list of recognized MRZ lines, untyped, in the same way as the other
            // list getters.
            get
            {
                const string __id = "recognizedMRZLines.Ljava/util/List;";
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "recognizedMRZLines.Ljava/util/List;";
                // Converted list reference, owned by this setter until DeleteLocalRef in the
                // finally block.
                var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <java-name>travelDocType</java-name>

        [global::Android.Runtime.Register("travelDocType")]
        public global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType TravelDocType
        {
            // Returns the MRZDocumentType object stored in the Java field. A null Java field
            // becomes a null C# value, because there is no handle to wrap.
            get
            {
                const string __id = "travelDocType.Lio/lorvovo/mrzscanner/model/MRZDocumentType;";
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "travelDocType.Lio/lorvovo/mrzscanner/model/MRZDocumentType;";
                // Uses JNIEnv.ToLocalJniHandle for a single Java object rather than the JavaList
                // conversion used for lists. The resulting local reference is still deleted in
                // finally.
                var __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(__v));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <java-name>validCheckDigitsCount</java-name>

        [global::Android.Runtime.Register("validCheckDigitsCount")]
        public int ValidCheckDigitsCount
        {
            // Primitive int field, with the same direct read/write pattern as CheckDigitsCount.
            get
            {
                const string __id = "validCheckDigitsCount.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "validCheckDigitsCount.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// JNI class handle of the Java class, taken from the peer type that _members resolved. The
        /// 'new' modifier hides the inherited class_ref so that this class's own Java class is
        /// reported.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery this class's member table, so that base
        /// helpers resolve ids against this Java class and not a parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The class handle reported to the runtime for this peer type. It comes from the same
        /// _members table as class_ref, so the two always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type registered with _members, which here is MRZRecognitionResult itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Created once when the type initializes and shared by all instances. It binds the JNI
        /// class name to the managed type so that every field and method id in this class is looked
        /// up against that Java class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/mrzscanner/model/MRZRecognitionResult", typeof(global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult));

        /// <summary>
        /// Wrapping constructor. It attaches this managed object to an existing Java reference
        /// instead of creating a new Java instance, and transfer decides who releases that
        /// reference.
        /// </summary>
        internal MRZRecognitionResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;IIZLio/lorvovo/mrzscanner/model/MRZDocumentType;Ljava/util/List;Ljava/util/List;)V", "")]
        public unsafe MRZRecognitionResult(global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField> fields, int validCheckDigitsCount, int checkDigitsCount, bool recognitionSuccessful, global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType travelDocType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult> recognizedMRZLines, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit> checkDigits) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java handle is already attached to this object, it is already bound to a Java
            // instance, and running the Java constructor again would create a second, orphaned
            // Java object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The three lists are converted before the try block. Each conversion yields a local
            // reference that this constructor owns until the finally block deletes it.
            global::System.IntPtr local_fields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.ToLocalJniHandle(fields);
            global::System.IntPtr local_recognizedMRZLines = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult>.ToLocalJniHandle(recognizedMRZLines);
            global::System.IntPtr local_checkDigits = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.ToLocalJniHandle(checkDigits);
            try
            {
                // Seven slots on the stack, in the exact order of the JNI signature "(List, int,
                // int, boolean, MRZDocumentType, List, List)". Reordering these assignments would
                // pass values to the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(local_fields);
                __args[1] = new JniArgumentValue(validCheckDigitsCount);
                __args[2] = new JniArgumentValue(checkDigitsCount);
                __args[3] = new JniArgumentValue(recognitionSuccessful);
                // A null travelDocType is passed as IntPtr.Zero, which Java receives as null.
                // Otherwise the wrapper's existing handle is passed without creating a new
                // reference.
                __args[4] = new JniArgumentValue(travelDocType == null ? IntPtr.Zero : ((global::Java.Lang.Object)travelDocType).Handle);
                __args[5] = new JniArgumentValue(local_recognizedMRZLines);
                __args[6] = new JniArgumentValue(local_checkDigits);
                // GetType() is passed so the runtime knows which managed type is being
                // constructed. The signature string must match the Register attribute above.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;IIZLio/lorvovo/mrzscanner/model/MRZDocumentType;Ljava/util/List;Ljava/util/List;)V", this.GetType(), __args);
                // Binds the new Java reference to this managed object before FinishCreateInstance
                // runs, so the peer mapping exists for the rest of construction. TransferLocalRef
                // makes this object responsible for the local reference from __r.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and argument array as
                // StartCreateInstance. The two calls must be used as a pair.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;IIZLio/lorvovo/mrzscanner/model/MRZDocumentType;Ljava/util/List;Ljava/util/List;)V", this, __args);
            }
            finally
            {
            // Releases the three temporary list references whether or not construction succeeded.
            // The new Java object holds its own references to anything it kept.
            JNIEnv.DeleteLocalRef(local_fields);
            JNIEnv.DeleteLocalRef(local_recognizedMRZLines);
            JNIEnv.DeleteLocalRef(local_checkDigits);
                // KeepAlive stops the garbage collector from finalizing these managed wrappers,
                // and so releasing their Java handles, while the native call that reads those
                // handles is still running.
                global::System.GC.KeepAlive(fields);
                global::System.GC.KeepAlive(travelDocType);
                global::System.GC.KeepAlive(recognizedMRZLines);
                global::System.GC.KeepAlive(checkDigits);
            }
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;IIIZLjava/util/List;Ljava/util/List;)V", "")]
        public unsafe MRZRecognitionResult(global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField> fields, int validCheckDigitsCount, int checkDigitsCount, int travelDocTypeValue, bool recognitionSuccessful, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult> recognizedMRZLines, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit> checkDigits) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same duplicate-construction guard as the first constructor.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // This constructor takes travelDocTypeValue as an int in place of an MRZDocumentType
            // object, and its boolean comes after that int. The JNI signature therefore has three
            // ints followed by Z.
            global::System.IntPtr local_fields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.ToLocalJniHandle(fields);
            global::System.IntPtr local_recognizedMRZLines = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult>.ToLocalJniHandle(recognizedMRZLines);
            global::System.IntPtr local_checkDigits = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.ToLocalJniHandle(checkDigits);
            try
            {
                // Example: MRZRecognitionResult(f, 3, 4, 1, true, lines, digits) fills slot 1 with
                // 3, slot 2 with 4, slot 3 with 1 and slot 4 with true, which matches "IIIZ" in
                // the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(local_fields);
                __args[1] = new JniArgumentValue(validCheckDigitsCount);
                __args[2] = new JniArgumentValue(checkDigitsCount);
                __args[3] = new JniArgumentValue(travelDocTypeValue);
                __args[4] = new JniArgumentValue(recognitionSuccessful);
                __args[5] = new JniArgumentValue(local_recognizedMRZLines);
                __args[6] = new JniArgumentValue(local_checkDigits);
                // Start/SetHandle/Finish sequence as in the first constructor, but using this
                // overload's signature string.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;IIIZLjava/util/List;Ljava/util/List;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;IIIZLjava/util/List;Ljava/util/List;)V", this, __args);
            }
            finally
            {
            JNIEnv.DeleteLocalRef(local_fields);
            JNIEnv.DeleteLocalRef(local_recognizedMRZLines);
            JNIEnv.DeleteLocalRef(local_checkDigits);
                // There is no KeepAlive for travelDocTypeValue because it is a plain int and has
                // no managed wrapper whose handle could be released.
                global::System.GC.KeepAlive(fields);
                global::System.GC.KeepAlive(recognizedMRZLines);
                global::System.GC.KeepAlive(checkDigits);
            }
        }

        /// <java-name>
        /// PINCodeField
        /// </java-name>
        [global::Android.Runtime.Register("PINCodeField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField PINCodeField()
        {
            // Calls the Java method nonvirtually on this instance with no arguments (a null
            // argument pointer), then wraps the returned MRZField. A Java null result comes back
            // as a C# null.
            const string __id = "PINCodeField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The returned local reference is handed to the wrapper through TransferLocalRef.
                // This is the same ownership rule used for every object-returning call in this
                // class.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// component1
        /// </java-name>
        [global::Android.Runtime.Register("component1", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField> Component1()
        {
            // The return types of Component1 through Component7 follow the parameter types of the
            // first constructor in order: list, int, int, boolean, MRZDocumentType, list, list.
            // This one is wrapped as a typed JavaList<MRZField>.
            const string __id = "component1.()Ljava/util/List;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// component2
        /// </java-name>
        [global::Android.Runtime.Register("component2", "()I", "")]
        public unsafe int Component2()
        {
            const string __id = "component2.()I";
            try
            {
                // A primitive int result is returned as is, with no reference to wrap or release.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <java-name>
        /// component3
        /// </java-name>
        [global::Android.Runtime.Register("component3", "()I", "")]
        public unsafe int Component3()
        {
            const string __id = "component3.()I";
            try
            {
                // Second int-returning component, read in the same way as Component2.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <java-name>
        /// component4
        /// </java-name>
        [global::Android.Runtime.Register("component4", "()Z", "")]
        public unsafe bool Component4()
        {
            const string __id = "component4.()Z";
            try
            {
                // Boolean result, matching the "Z" in the method signature.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <java-name>
        /// component5
        /// </java-name>
        [global::Android.Runtime.Register("component5", "()Lio/lorvovo/mrzscanner/model/MRZDocumentType;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType Component5()
        {
            const string __id = "component5.()Lio/lorvovo/mrzscanner/model/MRZDocumentType;";
            try
            {
                // Object result wrapped as MRZDocumentType. A Java null yields a C# null.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// component6
        /// </java-name>
        [global::Android.Runtime.Register("component6", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult> Component6()
        {
            const string __id = "component6.()Ljava/util/List;";
            try
            {
                // Typed wrapper over the returned Java list, so callers get
                // MRZTextRecognitionResult elements without casting.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// component7
        /// </java-name>
        [global::Android.Runtime.Register("component7", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit> Component7()
        {
            const string __id = "component7.()Ljava/util/List;";
            try
            {
                // Typed wrapper with MRZCheckDigit elements for the seventh component.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// copy
        /// </java-name>
        [global::Android.Runtime.Register("copy", "(Ljava/util/List;IIZLio/lorvovo/mrzscanner/model/MRZDocumentType;Ljava/util/List;Ljava/util/List;)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult Copy(global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZField> fields, int validCheckDigitsCount, int checkDigitsCount, bool recognitionSuccessful, global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType travelDocType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult> recognizedMRZLines, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit> checkDigits)
        {
            // Copy takes the same seven parameters, in the same order, as the first constructor.
            // Unlike the constructor, it is invoked as a method on this existing instance, and it
            // returns whatever MRZRecognitionResult the Java method produces.
            const string __id = "copy.(Ljava/util/List;IIZLio/lorvovo/mrzscanner/model/MRZDocumentType;Ljava/util/List;Ljava/util/List;)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
            // Temporary list references for the call. They are deleted in the finally block once
            // Java has returned.
            IntPtr local_fields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZField>.ToLocalJniHandle(fields);
            IntPtr local_recognizedMRZLines = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZTextRecognitionResult>.ToLocalJniHandle(recognizedMRZLines);
            IntPtr local_checkDigits = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit>.ToLocalJniHandle(checkDigits);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(local_fields);
                __args[1] = new JniArgumentValue(validCheckDigitsCount);
                __args[2] = new JniArgumentValue(checkDigitsCount);
                __args[3] = new JniArgumentValue(recognitionSuccessful);
                // Null handling as in the constructor: a null travelDocType becomes a Java null
                // argument.
                __args[4] = new JniArgumentValue(travelDocType == null ? IntPtr.Zero : ((global::Java.Lang.Object)travelDocType).Handle);
                __args[5] = new JniArgumentValue(local_recognizedMRZLines);
                __args[6] = new JniArgumentValue(local_checkDigits);
                // The argument array must match the id's signature slot for slot: list, int, int,
                // boolean, MRZDocumentType, list, list.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The returned Java object is wrapped as a separate MRZRecognitionResult peer.
                // This instance is not rebound to it.
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            // Temporary references are released here after the call, whether it returned or threw.
            JNIEnv.DeleteLocalRef(local_fields);
            JNIEnv.DeleteLocalRef(local_recognizedMRZLines);
            JNIEnv.DeleteLocalRef(local_checkDigits);
                // The managed arguments are kept alive until the native call has finished reading
                // their handles.
                global::System.GC.KeepAlive(fields);
                global::System.GC.KeepAlive(travelDocType);
                global::System.GC.KeepAlive(recognizedMRZLines);
                global::System.GC.KeepAlive(checkDigits);
            }
        }

        /// <java-name>
        /// dateOfBirthField
        /// </java-name>
        [global::Android.Runtime.Register("dateOfBirthField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField DateOfBirthField()
        {
            const string __id = "dateOfBirthField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Same no-argument call-and-wrap pattern as PINCodeField. Only the Java method
                // name in the id differs.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// dateOfExpiryField
        /// </java-name>
        [global::Android.Runtime.Register("dateOfExpiryField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField DateOfExpiryField()
        {
            const string __id = "dateOfExpiryField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Returns the MRZField that the Java method yields, or null when Java returns
                // null.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// departmentOfIssuanceField
        /// </java-name>
        [global::Android.Runtime.Register("departmentOfIssuanceField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField DepartmentOfIssuanceField()
        {
            const string __id = "departmentOfIssuanceField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Nonvirtual invocation calls the method as declared on this Java class, without
                // dispatching through any subclass.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// describeContents
        /// </java-name>
        [global::Android.Runtime.Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            const string __id = "describeContents.()I";
            try
            {
                // Unlike the field accessors, this is an IParcelable interface member, so it is
                // invoked with InvokeAbstractInt32Method, which dispatches virtually on the Java
                // object.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <java-name>
        /// discreetIssuingStateOrOrganizationField
        /// </java-name>
        [global::Android.Runtime.Register("discreetIssuingStateOrOrganizationField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField DiscreetIssuingStateOrOrganizationField()
        {
            const string __id = "discreetIssuingStateOrOrganizationField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Another no-argument accessor that returns an MRZField wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// documentCodeField
        /// </java-name>
        [global::Android.Runtime.Register("documentCodeField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField DocumentCodeField()
        {
            const string __id = "documentCodeField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // The result is wrapped through TransferLocalRef, so no explicit DeleteLocalRef is
                // needed for it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// fieldByName
        /// </java-name>
        [global::Android.Runtime.Register("fieldByName", "(Lio/lorvovo/mrzscanner/model/MRZFieldName;)Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField FieldByName(global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName name)
        {
            const string __id = "fieldByName.(Lio/lorvovo/mrzscanner/model/MRZFieldName;)Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // One argument slot holds the MRZFieldName handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null name is sent to Java as null. What the Java method does with null is
                // decided on the Java side.
                __args[0] = new JniArgumentValue(name == null ? IntPtr.Zero : ((global::Java.Lang.Object)name).Handle);
                // The lookup runs in Java. The returned field, or null, is wrapped below.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the name wrapper alive until the call has used its handle.
                global::System.GC.KeepAlive(name);
            }
        }

        /// <java-name>
        /// firstNameField
        /// </java-name>
        [global::Android.Runtime.Register("firstNameField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField FirstNameField()
        {
            const string __id = "firstNameField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Same accessor pattern as the other MRZField methods in this class.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// genderField
        /// </java-name>
        [global::Android.Runtime.Register("genderField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField GenderField()
        {
            const string __id = "genderField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Returns the Java result wrapped as MRZField, or null for a Java null.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// issuingStateOrOrganizationField
        /// </java-name>
        [global::Android.Runtime.Register("issuingStateOrOrganizationField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField IssuingStateOrOrganizationField()
        {
            const string __id = "issuingStateOrOrganizationField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // No arguments are passed, so the argument pointer is null and no KeepAlive is
                // needed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// kindOfDocumentField
        /// </java-name>
        [global::Android.Runtime.Register("kindOfDocumentField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField KindOfDocumentField()
        {
            const string __id = "kindOfDocumentField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Same nonvirtual, no-argument call as the neighbouring field accessors.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// languageCodeField
        /// </java-name>
        [global::Android.Runtime.Register("languageCodeField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField LanguageCodeField()
        {
            const string __id = "languageCodeField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Result ownership passes to the MRZField wrapper through TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// lastNameField
        /// </java-name>
        [global::Android.Runtime.Register("lastNameField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField LastNameField()
        {
            const string __id = "lastNameField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Another MRZField accessor following the shared pattern.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// nationalityField
        /// </java-name>
        [global::Android.Runtime.Register("nationalityField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField NationalityField()
        {
            const string __id = "nationalityField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Returns the MRZField from Java, or null when the Java method returns null.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// optional1Field
        /// </java-name>
        [global::Android.Runtime.Register("optional1Field", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField Optional1Field()
        {
            const string __id = "optional1Field.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // The id must match the Java method name and signature exactly, or the lookup
                // through _members fails at run time.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// optional2Field
        /// </java-name>
        [global::Android.Runtime.Register("optional2Field", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField Optional2Field()
        {
            const string __id = "optional2Field.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Same accessor pattern as Optional1Field, with a different Java method name.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// personalNumberField
        /// </java-name>
        [global::Android.Runtime.Register("personalNumberField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField PersonalNumberField()
        {
            const string __id = "personalNumberField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // The returned local reference is owned by the new wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// travelDocTypeField
        /// </java-name>
        [global::Android.Runtime.Register("travelDocTypeField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField TravelDocTypeField()
        {
            const string __id = "travelDocTypeField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // This returns an MRZField, which is distinct from the TravelDocType property that
                // reads an MRZDocumentType from the Java field directly.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// versionNumberField
        /// </java-name>
        [global::Android.Runtime.Register("versionNumberField", "()Lio/lorvovo/mrzscanner/model/MRZField;", "")]
        public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField VersionNumberField()
        {
            const string __id = "versionNumberField.()Lio/lorvovo/mrzscanner/model/MRZField;";
            try
            {
                // Final MRZField accessor, using the same call-and-wrap steps as the others.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <java-name>
        /// writeToParcel
        /// </java-name>
        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            // Forwards Parcelable serialization to the Java implementation. The managed side
            // writes nothing itself.
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null parcel is passed to Java as null. Otherwise the Parcel wrapper's existing
                // handle is used.
                __args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object)parcel).Handle);
                // The flags enum is cast to int because the JNI signature declares this parameter
                // as "I".
                __args[1] = new JniArgumentValue((int)flags);
                // Interface method, so it is dispatched virtually with InvokeAbstractVoidMethod,
                // as DescribeContents is.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the Parcel wrapper alive until Java has finished writing into it.
                global::System.GC.KeepAlive(parcel);
            }
        }

        /// <summary>
        /// A nested peer for the Java class MRZRecognitionResult$Companion. It has its own _members
        /// table and does not share the outer class's lookups.
        /// </summary>
        [global::Android.Runtime.Register("io/lorvovo/mrzscanner/model/MRZRecognitionResult$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {

            /// <summary>
            /// Class handle of the companion's Java class, not the outer class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Supplies the companion's own member table to the base class machinery.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Threshold class and type both come from the companion's _members, so they describe
            /// the $Companion Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Bound to the "$Companion" JNI name. Ids resolved through this table refer only to
            /// members of that nested Java class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/lorvovo/mrzscanner/model/MRZRecognitionResult$Companion", typeof(global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult.Companion));

            /// <summary>
            /// Wraps an existing Java companion reference without constructing a new Java object.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <java-name>
            /// &lt;init&gt;
            /// </java-name>
            [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips Java construction when a handle is already attached, as the outer
                // constructors do.
                if (Handle != global::System.IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The Kotlin DefaultConstructorMarker parameter is part of the JNI signature.
                    // A null marker is passed to Java as null.
                    __args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    // Creation uses the single-argument marker signature. SetHandle then binds the
                    // reference before FinishCreateInstance completes the Java constructor.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                }
                finally
                {
                    // Keeps the marker wrapper alive until construction has finished.
                    global::System.GC.KeepAlive(_constructor_marker);
                }
            }

        }
    }
}

/*
 * Wraps a Java object of class io/lorvovo/mrzscanner/model/MRZField so managed code can construct
 * it, read and write its fields, call its methods and pass it through an Android Parcel. Fields
 * and methods are reached through the shared static _members table, which looks them up by a name
 * plus a JNI type descriptor. Each property get or set and each method call is therefore a
 * separate JNI round trip, not a stored managed value. Where a call passes a string, it creates a
 * temporary Java string and deletes that local reference in a finally block; where it passes a
 * wrapper object, it keeps that object alive until the call returns. The nested Companion type
 * wraps the Java class MRZField$Companion in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Mrzscanner.Model
{
	/// <summary>
	/// Binds this managed type to the Java class name given here; DoNotGenerateAcw means no Java
	/// wrapper class is produced for it, so the Java class must already exist in the app's Java
	/// code.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/mrzscanner/model/MRZField", DoNotGenerateAcw=true)]
	public sealed class MRZField : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// One lookup table per class that caches the Java class reference and the field and method
		/// IDs. Every accessor below passes a "name.descriptor" string to it, and a string that
		/// does not match a real Java member fails at runtime, not at build time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZField", typeof (MRZField));

		internal static new IntPtr class_ref {
			get {
				// Returns the raw JNI class handle from the shared table; nested or related
				// bindings use it when they need the Java class of MRZField.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object asks this to find field and method IDs, so it must return
			// this class's own table and not a base table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class marks this binding's level in the hierarchy;
			// it matches class_ref because both read the same peer type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; both must describe the same type or
			// base-class lookups resolve against the wrong class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists; transfer says
		/// whether this wrapper takes over the given reference or only copies it.
		/// </summary>
		internal MRZField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on each call. TransferLocalRef hands the returned
				// local reference to the wrapper, so it is released without an explicit
				// DeleteLocalRef here.
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/field[@name='averageRecognitionConfidence']"
		[Register ("averageRecognitionConfidence")]
		public double AverageRecognitionConfidence {
			get {
				// Reads the Java field directly, not through a getter. The ".D" suffix is the JNI
				// descriptor for double and must stay in step with the Java field's type.
				return _members.InstanceFields.GetDoubleValue ("averageRecognitionConfidence.D", this);
			}
			set {
				// Writes straight into the Java field with no range check on the managed side, so
				// any double, including NaN, is stored as given.
				_members.InstanceFields.SetValue ("averageRecognitionConfidence.D", this, value);
			}
		}



		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/field[@name='name']"
		[Register ("name")]
		public global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName Name {
			get {
				// The field handle comes back as a local reference and GetObject takes ownership
				// of it, so nothing is deleted afterwards.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.InstanceFields.GetObjectValue ("name.Lio/lorvovo/mrzscanner/model/MRZFieldName;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local JNI reference is created for the managed wrapper so it can be stored in
				// the field; the field then keeps its own reference to the Java object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {

					_members.InstanceFields.SetValue ("name.Lio/lorvovo/mrzscanner/model/MRZFieldName;", this, new JniObjectReference (native_value));
				} finally {
					// Deletes the temporary local reference even when SetValue throws; local
					// references come from a limited per-thread table, so repeated sets would
					// otherwise exhaust it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/field[@name='value']"
		[Register ("value")]
		public string Value {
			get {
				// JNIEnv.GetString copies the Java string into a managed string and releases the
				// local reference. Later changes to the Java field do not affect a string that has
				// already been returned.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a new Java string from the managed one; the Java field ends up
				// holding that Java string, not the managed object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {

					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Same reason as in the Name setter: the field holds its own reference, so the
					// temporary one must be released.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/constructor[@name='MRZField' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
		[Register (".ctor", "(ILjava/lang/String;D)V", "")]
		public unsafe MRZField (int name, string value, double confidenceValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only when a Java peer already exists for this wrapper before the
			// body runs; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The string is converted before the argument block is built because the slot needs
			// the JNI handle, not the managed string.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// Slots must follow the descriptor (ILjava/lang/String;D)V: the int first, the
				// string second and the double third. A mismatch passes values into the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (name);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (confidenceValue);
				// Creates the Java object for GetType(); the returned local reference is taken
				// over by SetHandle on the next line.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;D)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so that the object is already bound to this wrapper when
				// construction finishes; reordering these three calls breaks that link.
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;D)V", this, __args);
			} finally {
				// Releases the temporary Java string in every case, including when construction
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/constructor[@name='MRZField' and count(parameter)=1 and parameter[1][@type='io.lorvovo.mrzscanner.model.MRZFieldName']]"
		[Register (".ctor", "(Lio/lorvovo/mrzscanner/model/MRZFieldName;)V", "")]
		public unsafe MRZField (global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: no new Java object is created if a peer is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null name is passed as IntPtr.Zero, which Java receives as null; whether the
				// Java constructor accepts that is up to the Java side.
				__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/mrzscanner/model/MRZFieldName;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/mrzscanner/model/MRZFieldName;)V", this, __args);
			} finally {
				// Keeps the name wrapper from being collected and finalized while the JNI call
				// still uses its raw Handle.
				global::System.GC.KeepAlive (name);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/constructor[@name='MRZField' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='io.lorvovo.mrzscanner.model.MRZFieldName']]"
		[Register (".ctor", "(Ljava/lang/String;DLio/lorvovo/mrzscanner/model/MRZFieldName;)V", "")]
		public unsafe MRZField (string value, double averageRecognitionConfidence, global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already exists short-circuits construction, exactly as in the other
			// constructors.
			if (Handle != IntPtr.Zero)
				return;

			// The value string is the only argument that needs a temporary local reference; the
			// double is passed by value and the name is passed by its existing handle.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The slot order follows the descriptor
				// "(Ljava/lang/String;DLio/lorvovo/mrzscanner/model/MRZFieldName;)V": value,
				// confidence, then name.
				__args [0] = new JniArgumentValue (native_value);
				// The double goes into the slot in the middle, as the D in the descriptor
				// requires.
				__args [1] = new JniArgumentValue (averageRecognitionConfidence);
				__args [2] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;DLio/lorvovo/mrzscanner/model/MRZFieldName;)V", GetType (), __args);
				// The wrapper takes ownership of the new object's reference before
				// FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;DLio/lorvovo/mrzscanner/model/MRZFieldName;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// Both cleanups run in the finally block, so an exception in the Java constructor
				// neither leaks the string reference nor lets the name wrapper die early.
				global::System.GC.KeepAlive (name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// The id joins the Java method name and its descriptor; this pair is the key the table
			// uses to find and cache the method ID.
			const string __id = "component1.()Ljava/lang/String;";

			// A nonvirtual call runs MRZField's own component1 directly. This is possible because
			// the class is sealed, so no managed subclass could override it.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()D", "")]
		public unsafe double Component2 ()
		{
			const string __id = "component2.()D";

			// Returns the double result directly, with no handle to release.
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lio/lorvovo/mrzscanner/model/MRZFieldName;", "")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName Component3 ()
		{
			const string __id = "component3.()Lio/lorvovo/mrzscanner/model/MRZFieldName;";

			// The returned MRZFieldName comes back as a local reference that GetObject takes over,
			// as in the Name getter.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='io.lorvovo.mrzscanner.model.MRZFieldName']]"
		[Register ("copy", "(Ljava/lang/String;DLio/lorvovo/mrzscanner/model/MRZFieldName;)Lio/lorvovo/mrzscanner/model/MRZField;", "")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZField Copy (string value, double averageRecognitionConfidence, global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName name)
		{
			// Takes the same argument order as the three-argument constructor that begins with the
			// string: value, confidence, then name.
			const string __id = "copy.(Ljava/lang/String;DLio/lorvovo/mrzscanner/model/MRZFieldName;)Lio/lorvovo/mrzscanner/model/MRZField;";
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (averageRecognitionConfidence);
				__args [2] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				// The Java method returns a separate MRZField reference; the wrapper built from it
				// on the next line is not this object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// The string reference is released and the name wrapper is kept alive whether copy
				// returns or throws.
				global::System.GC.KeepAlive (name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			// Uses virtual dispatch because describeContents implements the IParcelable interface
			// method; the result is the Java method's int unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Parcel writing is carried out entirely by the Java writeToParcel; the managed side
			// only forwards the parcel handle and flags.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Wraps the nested Java class MRZField$Companion; it has its own _members table because it
		/// is a distinct Java class.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/mrzscanner/model/MRZField$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZField$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Wraps an existing Companion Java object handed in by the runtime, using the same
			/// ownership rules as the MRZField handle constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZField.Companion']/constructor[@name='MRZField.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound, matching the outer class's
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker becomes a Java null; the parameter is only used to pick out
					// this constructor's descriptor.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the Java constructor call has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}

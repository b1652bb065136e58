/*
 * Wraps a Java check-digit record so C# code can build, read, change, copy and parcel it through
 * JNI. The outer class and its nested Companion and WhenMappings each hold a static peer-member
 * table keyed by the Java class name. Every member looks up its Java field or method there by name
 * and JNI signature, then runs it on the Java object behind Handle. No value is kept on the
 * managed side: each property get or set and each method call crosses into Java, so the Java
 * object stays the only copy of the data. Strings are turned into Java local references that are
 * deleted once the call returns, and wrapper arguments are kept alive until then.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Widget;

namespace IO.Lorvovo.Mrzscanner.Model {
	/// <summary>
	/// Register ties this type to the Java class by its JNI name, and DoNotGenerateAcw makes the
	/// runtime use that Java class as it is rather than through a new Java wrapper class.
	/// </summary>
	[Register ("io/lorvovo/mrzscanner/model/MRZCheckDigit", DoNotGenerateAcw=true)]
	public sealed class MRZCheckDigit : Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Every field and method access below resolves its Java member through this table by a
		/// "name.signature" string. A string that no longer matches the Java class fails only when
		/// that member is used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZCheckDigit", typeof (MRZCheckDigit));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer-member table the members use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps a Java object that already exists, such as one
		/// returned by Copy. The transfer value says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal MRZCheckDigit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java object with the category given as a raw int, matching the Java
		/// constructor (byte, boolean, int, String). How that int maps to a category is decided on
		/// the Java side.
		/// </summary>
		[Register (".ctor", "(BZILjava/lang/String;)V", "")]
		public unsafe MRZCheckDigit (sbyte checkDigitCharacter, bool successfullyValidated, int type, string? validatedString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, no second one is created, so the
			// Java constructor runs at most once per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string made here is a local reference that the finally block frees, whether
			// or not construction throws.
			IntPtr native_validatedString = JNIEnv.NewString (validatedString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The character travels as a Java byte, which is signed 8-bit. An ASCII digit such
				// as '7' (55) passes unchanged, but a value from 128 to 255 arrives negative; for
				// example, 200 arrives as -56.
				__args [0] = new JniArgumentValue (checkDigitCharacter);
				__args [1] = new JniArgumentValue (successfullyValidated);
				__args [2] = new JniArgumentValue (type);
				__args [3] = new JniArgumentValue (native_validatedString);
				// Start creates the Java object for this signature, SetHandle binds it to the
				// wrapper and takes over its local reference, and Finish completes construction.
				// All three must use the same signature and run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(BZILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(BZILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_validatedString);
			}
		}

		/// <summary>
		/// Same path as the int constructor, but the category is given as an MRZCheckDigitType
		/// wrapper.
		/// </summary>
		[Register (".ctor", "(BZLio/lorvovo/mrzscanner/model/MRZCheckDigitType;Ljava/lang/String;)V", "")]
		public unsafe MRZCheckDigit (sbyte checkDigitCharacter, bool successfullyValidated, IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType? type, string? validatedString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_validatedString = JNIEnv.NewString (validatedString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (checkDigitCharacter);
				__args [1] = new JniArgumentValue (successfullyValidated);
				// A null type reaches Java as a null reference. Otherwise the wrapper's existing
				// handle is passed, without making a new reference.
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (native_validatedString);
				var __r = _members.InstanceMethods.StartCreateInstance ("(BZLio/lorvovo/mrzscanner/model/MRZCheckDigitType;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(BZLio/lorvovo/mrzscanner/model/MRZCheckDigitType;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_validatedString);
				// Keeps the type wrapper reachable until the JNI call has returned, so a managed
				// collection cannot release its handle while Java is still using it.
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Reads the static CREATOR field on each access and wraps it. Android uses such a creator
		/// to rebuild these objects from a Parcel that WriteToParcel filled.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java byte field directly. Values outside 0–127 read back negative,
		/// as described for the constructor.
		/// </summary>
		[Register ("checkDigitCharacter")]
		public sbyte CheckDigitCharacter {
			get {
				return _members.InstanceFields.GetSByteValue ("checkDigitCharacter.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("checkDigitCharacter.B", this, value);
			}
		}

		[Register ("successfullyValidated")]
		public bool SuccessfullyValidated {
			get { return _members.InstanceFields.GetBooleanValue ("successfullyValidated.Z", this); }
			set { _members.InstanceFields.SetValue ("successfullyValidated.Z", this, value); }
		}

		[Register ("type")]
		public IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType Type {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.InstanceFields.GetObjectValue ("type.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// The local reference made for the setter is zaldenia after the store; the Java field
				// keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("type.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("validatedString")]
		public string ValidatedString {
			// TransferLocalRef lets the conversion take over and free the local reference that the
			// field read produced.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("validatedString.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// A new Java string is made from value and stored in the field, and then its local
				// reference is freed. The field keeps the string reachable on the Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("validatedString.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The component1 to component4 methods call the Java methods of those names nonvirtually.
		/// They return, in turn, a byte, a boolean, an MRZCheckDigitType and a String, the same
		/// types as the four constructor parameters.
		/// </summary>
		[Register ("component1", "()B", "")]
		public unsafe sbyte Component1 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualSByteMethod ("component1.()B", this, null);
		}

		[Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
		}

		[Register ("component3", "()Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", "")]
		public unsafe IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType? Component3 ()
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls the Java copy method with the four given values and wraps the object it returns.
		/// The arguments are marshaled the same way as in the constructors.
		/// </summary>
		[Register ("copy", "(BZLio/lorvovo/mrzscanner/model/MRZCheckDigitType;Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZCheckDigit;", "")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit Copy (sbyte checkDigitCharacter, bool successfullyValidated, IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType? type, string? validatedString)
		{
			IntPtr native_validatedString = JNIEnv.NewString (validatedString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (checkDigitCharacter);
				__args [1] = new JniArgumentValue (successfullyValidated);
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (native_validatedString);
				var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(BZLio/lorvovo/mrzscanner/model/MRZCheckDigitType;Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZCheckDigit;", this, __args);
				// The returned local reference is handed to the new wrapper, so it is not deleted
				// in the finally block.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_validatedString);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Goes through the Parcelable interface method, so Java dispatches it virtually, unlike
		/// the nonvirtual component calls.
		/// </summary>
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		/// <summary>
		/// Calls the Java method of this name and returns its int. Which int each category yields
		/// is defined only by that Java method.
		/// </summary>
		[Register ("intValueFromMRZCheckDigitType", "()I", "")]
		public unsafe int IntValueFromMRZCheckDigitType ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("intValueFromMRZCheckDigitType.()I", this, null);
		}

		/// <summary>
		/// Writes this object into the Parcel through Java's virtual writeToParcel. flags is passed
		/// as its raw int value, and a null parcel is passed on as a Java null.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// The parcel wrapper must outlive the JNI call, because only its handle was passed
				// to Java.
				GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Wraps the nested Java companion class. Its public constructor takes a Kotlin
		/// DefaultConstructorMarker and passes it to Java as given, null included.
		/// </summary>
		[Register ("io/lorvovo/mrzscanner/model/MRZCheckDigit$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZCheckDigit$Companion", typeof (IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit.Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}
		}

		/// <summary>
		/// Wraps the nested Java class of this name. It has only the handle constructor, so C# can
		/// wrap an existing instance but cannot create one or call anything on it.
		/// </summary>
		[Register ("io/lorvovo/mrzscanner/model/MRZCheckDigit$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZCheckDigit$WhenMappings", typeof (IO.Lorvovo.Mrzscanner.Model.MRZCheckDigit.WhenMappings));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}

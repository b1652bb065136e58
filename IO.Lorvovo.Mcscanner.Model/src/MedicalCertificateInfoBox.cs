/*
 * Exposes three Java classes to managed code through JNI: a parcelable record with a box type, a
 * subtype, a contents flag and a confidence value, plus two Java enums. Each wrapper class
 * resolves its Java fields and methods through its own static JniPeerMembers table, using ids made
 * of a member name and its JNI type descriptor, and acts on the Java object behind Handle. Getters
 * that return objects take over the local reference returned by the JNI call and wrap it in a
 * managed peer. Setters and calls that pass objects either release the handle they create or keep
 * the managed argument alive until the call ends. Constructors create the Java object first and
 * then attach its handle to the managed instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Mcscanner.Model
{
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw = true means no Android
	/// callable wrapper is produced for it, so the Java class must already exist in the app.
	/// </summary>
	[Register("io/lorvovo/mcscanner/model/MedicalCertificateInfoBox", DoNotGenerateAcw = true)]
	public sealed class MedicalCertificateInfoBox : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// Shared by every instance and static member of this class; each id passed to it below is
		/// a member name followed by a JNI descriptor, and a descriptor that does not match the
		/// Java declaration makes the lookup fail at run time.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/mcscanner/model/MedicalCertificateInfoBox", typeof(MedicalCertificateInfoBox));

		/// <summary>
		/// Reads the static Java CREATOR field that Android's Parcel uses to rebuild instances;
		/// each access wraps the reference anew rather than caching it.
		/// </summary>
		[Register("CREATOR")]
		public static IParcelableCreator Creator
		{
			get
			{
				const string id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<IParcelableCreator>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("contentsValidationConfidenceValue")]
		public double ContentsValidationConfidenceValue
		{
			get
			{
				// The "D" suffix is the JNI descriptor for a Java double; with no managed backing
				// field, every get or set goes straight to the Java object.
				const string id = "contentsValidationConfidenceValue.D";
				return _members.InstanceFields.GetDoubleValue(id, this);
			}
			set
			{
				const string id = "contentsValidationConfidenceValue.D";
				_members.InstanceFields.SetValue(id, this, value);
			}
		}

		[Register("hasContents")]
		public bool HasContents
		{
			get
			{
				// "Z" is the JNI descriptor for a Java boolean.
				const string id = "hasContents.Z";
				return _members.InstanceFields.GetBooleanValue(id, this);
			}
			set
			{
				const string id = "hasContents.Z";
				_members.InstanceFields.SetValue(id, this, value);
			}
		}

		[Register("rectType")]
		public McInfoBoxType RectType
		{
			get
			{
				const string id = "rectType.Lio/lorvovo/mcscanner/model/McInfoBoxType;";
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, so it is released with that wrapper instead of leaking.
				var value = _members.InstanceFields.GetObjectValue(id, this);
				return Java.Lang.Object.GetObject<McInfoBoxType>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				const string id = "rectType.Lio/lorvovo/mcscanner/model/McInfoBoxType;";
				// A temporary local reference is made for the value and deleted in the finally
				// block even if SetValue throws; the Java field holds its own reference, so
				// deleting the local one does not clear the field.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[Register("subType")]
		public McInfoBoxSubtype SubType
		{
			get
			{
				// Same read-and-wrap pattern as RectType, using the subtype class descriptor.
				const string id = "subType.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;";
				var value = _members.InstanceFields.GetObjectValue(id, this);
				return Java.Lang.Object.GetObject<McInfoBoxSubtype>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				const string id = "subType.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;";
				// Same temporary-handle pattern as the RectType setter.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class, for internal callers that need the class reference
		/// directly.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class resolve members through this class's table instead
		/// of its own.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class and managed type this binding stops at when it
		/// dispatches calls.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does; transfer states whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal MedicalCertificateInfoBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java constructor with descriptor "(IIZD)V": two ints, a boolean and a double,
		/// in that order.
		/// </summary>
		[Register(".ctor", "(IIZD)V", "")]
		public unsafe MedicalCertificateInfoBox(int rectType, int subType, bool hasContents, double contentsValidationConfidenceValue)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(IIZD)V";
			// A non-zero Handle means a Java object already exists for this peer, so calling the
			// Java constructor again would create a second object.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order must match the descriptor; for example, args[2] must be the boolean
			// because "Z" is the third parameter.
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue(rectType);
			args[1] = new JniArgumentValue(subType);
			args[2] = new JniArgumentValue(hasContents);
			args[3] = new JniArgumentValue(contentsValidationConfidenceValue);
			// Order matters: the Java object is created, its handle is attached with ownership of
			// the local reference, and only then is construction finished on this, which needs
			// Handle set.
			var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		/// <summary>
		/// Object-typed overload; a null rectType or subType is passed as a zero handle, which Java
		/// receives as null.
		/// </summary>
		[Register(".ctor", "(Lio/lorvovo/mcscanner/model/McInfoBoxType;Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;ZD)V", "")]
		public unsafe MedicalCertificateInfoBox(McInfoBoxType rectType, McInfoBoxSubtype subType, bool hasContents, double contentsValidationConfidenceValue)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lio/lorvovo/mcscanner/model/McInfoBoxType;Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;ZD)V";
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(rectType == null ? IntPtr.Zero : rectType.Handle);
				args[1] = new JniArgumentValue(subType == null ? IntPtr.Zero : subType.Handle);
				args[2] = new JniArgumentValue(hasContents);
				args[3] = new JniArgumentValue(contentsValidationConfidenceValue);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// args holds only raw handles, so the wrappers are kept alive until the Java
				// constructor returns; otherwise a collection could release their references
				// mid-call.
				GC.KeepAlive(rectType);
				GC.KeepAlive(subType);
			}
		}

		/// <summary>
		/// Forwards to the Java describeContents and returns its int unchanged; null is passed
		/// because the method takes no arguments.
		/// </summary>
		[Register("describeContents", "()I", "")]
		public unsafe int DescribeContents()
		{
			const string id = "describeContents.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method(id, this, null);
		}

		/// <summary>
		/// Forwards to the Java writeToParcel; flags crosses JNI as a plain int through the cast,
		/// and a null parcel is passed as a zero handle.
		/// </summary>
		[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			const string id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
				args[1] = new JniArgumentValue((int)flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
			}
			finally
			{
				// Keeps parcel reachable until the Java call completes, since only its handle is
				// in args.
				GC.KeepAlive(parcel);
			}
		}

		/// <summary>
		/// Wraps the nested Java class MedicalCertificateInfoBox$Companion; its only public
		/// constructor takes a Kotlin DefaultConstructorMarker.
		/// </summary>
		[Register("io/lorvovo/mcscanner/model/MedicalCertificateInfoBox$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object
		{
			private static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/mcscanner/model/MedicalCertificateInfoBox$Companion", typeof(Companion));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Uses the same guard and create-attach-finish order as the outer class's
				// constructors; a null marker is passed as a zero handle.
				const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				if (Handle != IntPtr.Zero)
					return;

				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
					var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
					SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(signature, this, args);
				}
				finally
				{
					// Keeps the marker wrapper alive until the Java constructor has returned.
					GC.KeepAlive(_constructor_marker);
				}
			}
		}
	}

	/// <summary>
	/// Wraps a Java enum with three constants; each constant property reads its Java static field
	/// on every call and wraps the result.
	/// </summary>
	[Register("io/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType", DoNotGenerateAcw = true)]
	public sealed class MedicalCertificateInsuredPersonType : Java.Lang.Enum
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType", typeof(MedicalCertificateInsuredPersonType));

		[Register("CertificateInsuredPersonTypeAdult")]
		public static MedicalCertificateInsuredPersonType CertificateInsuredPersonTypeAdult
		{
			get
			{
				const string id = "CertificateInsuredPersonTypeAdult.Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<MedicalCertificateInsuredPersonType>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("CertificateInsuredPersonTypeChild")]
		public static MedicalCertificateInsuredPersonType CertificateInsuredPersonTypeChild
		{
			get
			{
				const string id = "CertificateInsuredPersonTypeChild.Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<MedicalCertificateInsuredPersonType>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("CertificateInsuredPersonTypeUnknown")]
		public static MedicalCertificateInsuredPersonType CertificateInsuredPersonTypeUnknown
		{
			get
			{
				const string id = "CertificateInsuredPersonTypeUnknown.Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<MedicalCertificateInsuredPersonType>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal MedicalCertificateInsuredPersonType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Looks up a constant by its exact Java name through the Java valueOf, which throws for a
		/// name that matches no constant.
		/// </summary>
		[Register("valueOf", "(Ljava/lang/String;)Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;", "")]
		public static unsafe MedicalCertificateInsuredPersonType ValueOf(string p0)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;";
			// The managed string is copied into a new Java string whose local reference is deleted
			// in finally, whether or not valueOf throws.
			IntPtr nativeName = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod(id, args);
				return Java.Lang.Object.GetObject<MedicalCertificateInsuredPersonType>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
			}
		}

		/// <summary>
		/// Returns all constants in Java declaration order; JNIEnv.GetArray converts the Java array
		/// into a managed array of wrappers and takes over its local reference.
		/// </summary>
		[Register("values", "()[Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;", "")]
		public static unsafe MedicalCertificateInsuredPersonType[] Values()
		{
			const string id = "values.()[Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;";
			var result = _members.StaticMethods.InvokeObjectMethod(id, null);
			return (MedicalCertificateInsuredPersonType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(MedicalCertificateInsuredPersonType));
		}
	}

	/// <summary>
	/// Wraps a Java enum with four constants, accessed the same way as
	/// MedicalCertificateInsuredPersonType.
	/// </summary>
	[Register("io/lorvovo/mcscanner/model/MedicalCertificateIntention", DoNotGenerateAcw = true)]
	public sealed class MedicalCertificateIntention : Java.Lang.Enum
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/mcscanner/model/MedicalCertificateIntention", typeof(MedicalCertificateIntention));

		[Register("CertificateIntentionEmployer")]
		public static MedicalCertificateIntention CertificateIntentionEmployer
		{
			get
			{
				const string id = "CertificateIntentionEmployer.Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<MedicalCertificateIntention>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("CertificateIntentionInsuranceCompany")]
		public static MedicalCertificateIntention CertificateIntentionInsuranceCompany
		{
			get
			{
				const string id = "CertificateIntentionInsuranceCompany.Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<MedicalCertificateIntention>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("CertificateIntentionInsuredPerson")]
		public static MedicalCertificateIntention CertificateIntentionInsuredPerson
		{
			get
			{
				const string id = "CertificateIntentionInsuredPerson.Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<MedicalCertificateIntention>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("CertificateIntentionUnknown")]
		public static MedicalCertificateIntention CertificateIntentionUnknown
		{
			get
			{
				const string id = "CertificateIntentionUnknown.Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;";
				var value = _members.StaticFields.GetObjectValue(id);
				return Java.Lang.Object.GetObject<MedicalCertificateIntention>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal MedicalCertificateIntention(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/String;)Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;", "")]
		public static unsafe MedicalCertificateIntention ValueOf(string p0)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;";
			// Same temporary Java string handling as the other ValueOf; the reference is freed in
			// finally.
			IntPtr nativeName = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod(id, args);
				return Java.Lang.Object.GetObject<MedicalCertificateIntention>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
			}
		}

		[Register("values", "()[Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;", "")]
		public static unsafe MedicalCertificateIntention[] Values()
		{
			const string id = "values.()[Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;";
			// Passes null as the argument list because values takes no parameters, then converts
			// the returned Java array into managed wrappers.
			var result = _members.StaticMethods.InvokeObjectMethod(id, null);
			return (MedicalCertificateIntention[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(MedicalCertificateIntention));
		}
	}
}

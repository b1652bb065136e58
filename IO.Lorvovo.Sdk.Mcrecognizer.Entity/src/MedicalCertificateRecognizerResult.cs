/*
 * Exposes a Java parcelable medical-certificate recognition result to .NET: each property reads or
 * writes one Java instance field through JNI, and each method forwards to a Java method of the
 * same name. All field and method lookups go through the shared static _members table, which is
 * keyed by the Java class name and by each member's JNI name and signature strings. Object and
 * list values cross the boundary as JNI local references: references returned by Java are handed
 * to wrapper objects, and references created here are released in finally blocks. Both public
 * constructors allocate the Java object and bind it to this wrapper; after that, properties and
 * methods act on that Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Mcrecognizer.Entity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/mcrecognizer/entity/MedicalCertificateRecognizerResult", DoNotGenerateAcw=true)]
	public sealed class MedicalCertificateRecognizerResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field on every access and wraps it as an
			// IParcelableCreator. Android uses that creator to rebuild results from a Parcel
			// written by WriteToParcel.
			get {
				// The field key is "name.descriptor", so it must match the Java field's name and
				// type exactly or the lookup fails. TransferLocalRef gives the wrapper ownership
				// of the local reference that GetObjectValue returns.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='checkboxes']"
		[Register ("checkboxes")]
		public global::System.Collections.IList Checkboxes {
			// Wraps the Java List stored in the field in a non-generic JavaList, so element types
			// are not checked on the .NET side. The constructor fills this field from its third
			// argument.
			get {
				// TransferLocalRef hands the local reference to the JavaList wrapper, so no
				// DeleteLocalRef follows here.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("checkboxes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The value is turned into a local Java list reference, which the JNI SetValue call
			// stores into the field.
			set {
				// The local reference is deleted in finally even if SetValue throws; the Java
				// field keeps its own reference, so deleting it does not clear the field.
				var __dest = global::Android.Runtime.JavaList.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("checkboxes.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='croppedImage']"
		[Register ("croppedImage")]
		public global::Android.Graphics.Bitmap CroppedImage {
			// Returns the bitmap field, which only the nine-argument constructor sets from an
			// argument; the eight-argument constructor and Copy take no bitmap.
			get {
				// The Java field type is android.graphics.Bitmap, so the descriptor uses
				// Landroid/graphics/Bitmap; with a different descriptor the field lookup would
				// fail.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceFields.GetObjectValue ("croppedImage.Landroid/graphics/Bitmap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same store-then-release pattern as the list setters, but JNIEnv.ToLocalJniHandle is
			// used because the value is a single Java object, not a list.
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("croppedImage.Landroid/graphics/Bitmap;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='dates']"
		[Register ("dates")]
		public global::System.Collections.IList Dates {
			// Non-generic view of the Java list that the constructor fills from its dates
			// argument, whose declared element type is DateRecord.
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("dates.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field with a Java list made from value; the local reference used
			// for the call is deleted in finally.
			set {
				var __dest = global::Android.Runtime.JavaList.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("dates.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='insuredPersonType']"
		[Register ("insuredPersonType")]
		public global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInsuredPersonType InsuredPersonType {
			// Returns the wrapper for the Java insured-person-type object stored in the field.
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInsuredPersonType> (_members.InstanceFields.GetObjectValue ("insuredPersonType.Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java object behind value into the field, then deletes the temporary local
			// reference in finally.
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("insuredPersonType.Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='intention']"
		[Register ("intention")]
		public global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateIntention Intention {
			// Reads the intention field as a MedicalCertificateIntention wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateIntention> (_members.InstanceFields.GetObjectValue ("intention.Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same pattern as the other object setters: take a local reference, SetValue, then
			// delete the reference in finally.
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("intention.Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='mcFormType']"
		[Register ("mcFormType")]
		public global::IO.Lorvovo.Mcscanner.Model.McFormType McFormType {
			// Reads the form-type field; the descriptor names the class in the
			// io/lorvovo/mcscanner/model package.
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.McFormType> (_members.InstanceFields.GetObjectValue ("mcFormType.Lio/lorvovo/mcscanner/model/McFormType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores value into the mcFormType field through a temporary local reference that is
			// released afterwards.
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("mcFormType.Lio/lorvovo/mcscanner/model/McFormType;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='patientInfoBox']"
		[Register ("patientInfoBox")]
		public global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox PatientInfoBox {
			// Returns the wrapper for the patient info box, which is the second constructor
			// argument.
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox> (_members.InstanceFields.GetObjectValue ("patientInfoBox.Lio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigns the patient info box field, releasing the temporary reference in finally.
			set {
				var __dest = JNIEnv.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("patientInfoBox.Lio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='patientInfoFields']"
		[Register ("patientInfoFields")]
		public global::System.Collections.IList PatientInfoFields {
			// Non-generic list over the Java patientInfoFields list, which the constructor fills
			// from its McPatientInfoField list argument.
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("patientInfoFields.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Builds a local Java list from value, writes it to the field and releases it; the
			// field keeps its own reference.
			set {
				var __dest = global::Android.Runtime.JavaList.ToLocalJniHandle (value);try { _members.InstanceFields.SetValue ("patientInfoFields.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__dest)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/field[@name='recognitionSuccessful']"
		[Register ("recognitionSuccessful")]
		public bool RecognitionSuccessful {
			// A primitive boolean field with JNI descriptor "Z", so no object reference is created
			// and nothing needs releasing.
			get {
				return _members.InstanceFields.GetBooleanValue ("recognitionSuccessful.Z", this);
			}
			// Writes the flag directly into the Java boolean field.
			set {
				_members.InstanceFields.SetValue ("recognitionSuccessful.Z", this, value);
			}
		}

		/// <summary>
		/// Handle to the Java class object cached in _members, for internal code that needs the raw
		/// class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared member table; every field and method access on instances
		/// goes through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Gives the binding runtime the Java class held by _members as this type's threshold
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that Java class; together with ThresholdClass it tells the
		/// runtime which class's members this wrapper binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without calling any Java constructor; transfer says
		/// whether the wrapper takes over the given reference or must leave it to the caller.
		/// </summary>
		internal MedicalCertificateRecognizerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so one table is shared by every instance and every property and method above;
		/// the class name string must match the Java class or all lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/mcrecognizer/entity/MedicalCertificateRecognizerResult", typeof (MedicalCertificateRecognizerResult));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/constructor[@name='MedicalCertificateRecognizerResult' and count(parameter)=8 and parameter[1][@type='boolean'] and parameter[2][@type='io.lorvovo.mcscanner.model.MedicalCertificateInfoBox'] and parameter[4][@type='java.util.List<io.lorvovo.mcscanner.model.DateRecord>'] and parameter[5][@type='io.lorvovo.mcscanner.model.MedicalCertificateIntention'] and parameter[6][@type='io.lorvovo.mcscanner.model.MedicalCertificateInsuredPersonType'] and parameter[7][@type='java.util.List<io.lorvovo.mcscanner.model.McPatientInfoField>'] and parameter[8][@type='io.lorvovo.mcscanner.model.McFormType']]"
		[Register (".ctor", "(ZLio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/mcscanner/model/McFormType;)V", "")]
		public unsafe MedicalCertificateRecognizerResult (bool recognitionSuccessful, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox patientInfoBox, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox> checkboxes, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.DateRecord> dates, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateIntention intention, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInsuredPersonType insuredPersonType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField> patientInfoFields, global::IO.Lorvovo.Mcscanner.Model.McFormType mcFormType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so the handle is normally still empty here; if a
			// handle is already set, a Java object is already bound to this wrapper, and returning
			// stops a second one from being created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the eight-argument Java constructor; the argument slots filled
			// below must follow its order and types exactly.
			var __id = "(ZLio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/mcscanner/model/McFormType;)V";
			// The three lists are turned into local Java list references before the try block; the
			// finally block deletes these same three references.
			IntPtr native_checkboxes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox>.ToLocalJniHandle (checkboxes);
			IntPtr native_dates = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.DateRecord>.ToLocalJniHandle (dates);
			IntPtr native_patientInfoFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField>.ToLocalJniHandle (patientInfoFields);
			try {
				// Eight slots allocated on the stack, one per parameter in the signature; the
				// memory is freed when the constructor returns, after the JNI calls that use it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (recognitionSuccessful);
				// A null managed wrapper is passed as IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's existing handle is passed without making a new
				// reference.
				__args [1] = new JniArgumentValue (patientInfoBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) patientInfoBox).Handle);
				__args [2] = new JniArgumentValue (native_checkboxes);
				__args [3] = new JniArgumentValue (native_dates);
				__args [4] = new JniArgumentValue (intention == null ? IntPtr.Zero : ((global::Java.Lang.Object) intention).Handle);
				__args [5] = new JniArgumentValue (insuredPersonType == null ? IntPtr.Zero : ((global::Java.Lang.Object) insuredPersonType).Handle);
				__args [6] = new JniArgumentValue (native_patientInfoFields);
				__args [7] = new JniArgumentValue (mcFormType == null ? IntPtr.Zero : ((global::Java.Lang.Object) mcFormType).Handle);
				// Gets the Java instance for this object's runtime type, using the signature and
				// arguments already packed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the wrapper to the new Java object and takes ownership of the local
				// reference in __r. This must come before FinishCreateInstance, which is called
				// with this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments, so the Java
				// object's fields hold the passed values.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the three list references created in this constructor are deleted; the
				// object arguments used their wrappers' own handles, so none were created for
				// them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkboxes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dates);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_patientInfoFields);
				// Keeps each managed argument reachable until the JNI calls are done, so a wrapper
				// cannot be collected and its Java reference released while __args still holds its
				// handle.
				global::System.GC.KeepAlive (patientInfoBox);
				global::System.GC.KeepAlive (checkboxes);
				global::System.GC.KeepAlive (dates);
				global::System.GC.KeepAlive (intention);
				global::System.GC.KeepAlive (insuredPersonType);
				global::System.GC.KeepAlive (patientInfoFields);
				global::System.GC.KeepAlive (mcFormType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/constructor[@name='MedicalCertificateRecognizerResult' and count(parameter)=9 and parameter[1][@type='boolean'] and parameter[2][@type='io.lorvovo.mcscanner.model.MedicalCertificateInfoBox'] and parameter[4][@type='java.util.List<io.lorvovo.mcscanner.model.DateRecord>'] and parameter[5][@type='io.lorvovo.mcscanner.model.MedicalCertificateIntention'] and parameter[6][@type='io.lorvovo.mcscanner.model.MedicalCertificateInsuredPersonType'] and parameter[7][@type='java.util.List<io.lorvovo.mcscanner.model.McPatientInfoField>'] and parameter[8][@type='io.lorvovo.mcscanner.model.McFormType'] and parameter[9][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(ZLio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/mcscanner/model/McFormType;Landroid/graphics/Bitmap;)V", "")]
		public unsafe MedicalCertificateRecognizerResult (bool recognitionSuccessful, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox patientInfoBox, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox> checkboxes, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.DateRecord> dates, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateIntention intention, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInsuredPersonType insuredPersonType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField> patientInfoFields, global::IO.Lorvovo.Mcscanner.Model.McFormType mcFormType, global::Android.Graphics.Bitmap croppedImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the eight-argument constructor, for a wrapper that already has
			// a Java object bound to it.
			if (Handle != IntPtr.Zero)
				return;

			// This signature differs from the eight-argument one only by the trailing
			// Landroid/graphics/Bitmap parameter, which selects the Java constructor that also
			// takes the cropped image.
			var __id = "(ZLio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/mcscanner/model/McFormType;Landroid/graphics/Bitmap;)V";
			// List conversions are the same as in the other constructor; each reference created
			// here is deleted in the finally block.
			IntPtr native_checkboxes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox>.ToLocalJniHandle (checkboxes);
			IntPtr native_dates = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.DateRecord>.ToLocalJniHandle (dates);
			IntPtr native_patientInfoFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField>.ToLocalJniHandle (patientInfoFields);
			try {
				// Nine slots: the eight shared arguments in the same positions plus the bitmap at
				// index 8.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (recognitionSuccessful);
				__args [1] = new JniArgumentValue (patientInfoBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) patientInfoBox).Handle);
				__args [2] = new JniArgumentValue (native_checkboxes);
				__args [3] = new JniArgumentValue (native_dates);
				__args [4] = new JniArgumentValue (intention == null ? IntPtr.Zero : ((global::Java.Lang.Object) intention).Handle);
				__args [5] = new JniArgumentValue (insuredPersonType == null ? IntPtr.Zero : ((global::Java.Lang.Object) insuredPersonType).Handle);
				__args [6] = new JniArgumentValue (native_patientInfoFields);
				__args [7] = new JniArgumentValue (mcFormType == null ? IntPtr.Zero : ((global::Java.Lang.Object) mcFormType).Handle);
				// A null bitmap is passed as Java null, like the other object arguments.
				__args [8] = new JniArgumentValue (croppedImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) croppedImage).Handle);
				// The runtime type from GetType() selects the Java class to instantiate.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the matching nine-argument Java constructor with the packed arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the three temporary list references even if construction threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkboxes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dates);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_patientInfoFields);
				global::System.GC.KeepAlive (patientInfoBox);
				global::System.GC.KeepAlive (checkboxes);
				global::System.GC.KeepAlive (dates);
				global::System.GC.KeepAlive (intention);
				global::System.GC.KeepAlive (insuredPersonType);
				global::System.GC.KeepAlive (patientInfoFields);
				global::System.GC.KeepAlive (mcFormType);
				// croppedImage is kept alive as well, because slot 8 held its handle during the
				// call.
				global::System.GC.KeepAlive (croppedImage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// The string joins the method name and JNI signature, and _members uses it to resolve
			// and cache the method ID.
			const string __id = "component1.()Z";
			try {
				// Nonvirtual call: the Java method of this class runs directly. Its return type
				// matches the first constructor parameter, the boolean.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;", "")]
		public unsafe global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox Component2 ()
		{
			// Its return type matches the second constructor parameter, the patient info box.
			const string __id = "component2.()Lio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;";
			try {
				// The returned local reference goes to GetObject, which takes it over and produces
				// the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox> Component3 ()
		{
			// Typed list view whose element type matches the third constructor parameter; the Java
			// descriptor says only java/util/List, so the element type comes from this
			// declaration.
			const string __id = "component3.()Ljava/util/List;";
			try {
				// FromJniHandle with TransferLocalRef takes over the returned reference and wraps
				// it as a generic JavaList of MedicalCertificateInfoBox.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.DateRecord> Component4 ()
		{
			// Same Java signature as Component3; the two are told apart only by the name
			// component4, and the managed element type is DateRecord.
			const string __id = "component4.()Ljava/util/List;";
			try {
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.DateRecord>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;", "")]
		public unsafe global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateIntention Component5 ()
		{
			// Its return type matches the fifth constructor parameter, the intention.
			const string __id = "component5.()Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateIntention> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;", "")]
		public unsafe global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInsuredPersonType Component6 ()
		{
			// Its return type matches the sixth constructor parameter, the insured person type.
			const string __id = "component6.()Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInsuredPersonType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField> Component7 ()
		{
			// Its return type matches the seventh constructor parameter, the McPatientInfoField
			// list.
			const string __id = "component7.()Ljava/util/List;";
			try {
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lio/lorvovo/mcscanner/model/McFormType;", "")]
		public unsafe global::IO.Lorvovo.Mcscanner.Model.McFormType Component8 ()
		{
			// Its return type matches the eighth constructor parameter, the form type, the last
			// one shared by both constructors.
			const string __id = "component8.()Lio/lorvovo/mcscanner/model/McFormType;";
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.McFormType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='boolean'] and parameter[2][@type='io.lorvovo.mcscanner.model.MedicalCertificateInfoBox'] and parameter[3][@type='java.util.List<io.lorvovo.mcscanner.model.MedicalCertificateInfoBox>'] and parameter[4][@type='java.util.List<io.lorvovo.mcscanner.model.DateRecord>'] and parameter[5][@type='io.lorvovo.mcscanner.model.MedicalCertificateIntention'] and parameter[6][@type='io.lorvovo.mcscanner.model.MedicalCertificateInsuredPersonType'] and parameter[7][@type='java.util.List<io.lorvovo.mcscanner.model.McPatientInfoField>'] and parameter[8][@type='io.lorvovo.mcscanner.model.McFormType']]"
		[Register ("copy", "(ZLio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/mcscanner/model/McFormType;)Lio/lorvovo/sdk/mcrecognizer/entity/MedicalCertificateRecognizerResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Mcrecognizer.Entity.MedicalCertificateRecognizerResult Copy (bool recognitionSuccessful, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox patientInfoBox, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox> checkboxes, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.DateRecord> dates, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateIntention intention, global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInsuredPersonType insuredPersonType, global::System.Collections.Generic.IList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField> patientInfoFields, global::IO.Lorvovo.Mcscanner.Model.McFormType mcFormType)
		{
			// The Java copy method takes the same eight values as the eight-argument constructor
			// and returns a new result object; it has no bitmap parameter.
			const string __id = "copy.(ZLio/lorvovo/mcscanner/model/MedicalCertificateInfoBox;Ljava/util/List;Ljava/util/List;Lio/lorvovo/mcscanner/model/MedicalCertificateIntention;Lio/lorvovo/mcscanner/model/MedicalCertificateInsuredPersonType;Ljava/util/List;Lio/lorvovo/mcscanner/model/McFormType;)Lio/lorvovo/sdk/mcrecognizer/entity/MedicalCertificateRecognizerResult;";
			// Temporary list references for the call, released in finally whether or not the call
			// succeeds.
			IntPtr native_checkboxes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.MedicalCertificateInfoBox>.ToLocalJniHandle (checkboxes);
			IntPtr native_dates = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.DateRecord>.ToLocalJniHandle (dates);
			IntPtr native_patientInfoFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Mcscanner.Model.McPatientInfoField>.ToLocalJniHandle (patientInfoFields);
			try {
				// Argument order and slots are the same as in the eight-argument constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (recognitionSuccessful);
				__args [1] = new JniArgumentValue (patientInfoBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) patientInfoBox).Handle);
				__args [2] = new JniArgumentValue (native_checkboxes);
				__args [3] = new JniArgumentValue (native_dates);
				__args [4] = new JniArgumentValue (intention == null ? IntPtr.Zero : ((global::Java.Lang.Object) intention).Handle);
				__args [5] = new JniArgumentValue (insuredPersonType == null ? IntPtr.Zero : ((global::Java.Lang.Object) insuredPersonType).Handle);
				__args [6] = new JniArgumentValue (native_patientInfoFields);
				__args [7] = new JniArgumentValue (mcFormType == null ? IntPtr.Zero : ((global::Java.Lang.Object) mcFormType).Handle);
				// Nonvirtual call on this instance; __rm holds a local reference to the returned
				// Java object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned object as a MedicalCertificateRecognizerResult, taking
				// ownership of the local reference; the result is a separate wrapper, not this
				// one.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mcrecognizer.Entity.MedicalCertificateRecognizerResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The list references must be deleted here because the Java call does not take
				// ownership of them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checkboxes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dates);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_patientInfoFields);
				// Same keep-alive rule as the constructors: each wrapper whose handle went into
				// __args stays reachable until the call returns.
				global::System.GC.KeepAlive (patientInfoBox);
				global::System.GC.KeepAlive (checkboxes);
				global::System.GC.KeepAlive (dates);
				global::System.GC.KeepAlive (intention);
				global::System.GC.KeepAlive (insuredPersonType);
				global::System.GC.KeepAlive (patientInfoFields);
				global::System.GC.KeepAlive (mcFormType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Part of the IParcelable contract; the int is whatever the Java implementation
			// returns.
			const string __id = "describeContents.()I";
			try {
				// Dispatched through the Java object's class, unlike the nonvirtual componentN and
				// copy calls.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mcrecognizer.entity']/class[@name='MedicalCertificateRecognizerResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Writes this object's state into parcel by calling the Java writeToParcel; the static
			// Creator is the matching reader.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two argument slots, one for the parcel reference and one for the flags int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed to Java as null; no reference is created, so nothing is
				// deleted afterwards.
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// Called like DescribeContents, resolved through the object's Java class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the Java call has used its handle.
				global::System.GC.KeepAlive (parcel);
			}
		}

	}
}

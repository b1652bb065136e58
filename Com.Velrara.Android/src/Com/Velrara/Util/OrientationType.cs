/*
 * Exposes a Java enum of device orientations to C# through JNI. Each static property fetches one
 * Java enum constant by field name, and each instance property calls a Java method on the wrapped
 * object. Every lookup goes through the shared _members table, keyed by the Java class name, which
 * also gives the base Java.Lang.Object the class handle and managed type it needs. Java references
 * come back as local references and are handed to GetObject, GetString or GetArray with
 * TransferLocalRef, so the wrapper takes ownership of them. Instances are only built from an
 * existing Java handle, through the internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Velrara.Util
{
	/// <summary>
	/// Register binds this class to the existing Java type, and DoNotGenerateAcw stops a Java
	/// callable wrapper from being made for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/util/OrientationType", DoNotGenerateAcw=true)]
	public sealed class OrientationType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("FACEDOWN")]
		public static global::Com.Velrara.Util.OrientationType Facedown {
			get {
				// The key joins the Java field name with its JNI type signature. GetObject takes
				// over the returned local reference, so each read of this property crosses JNI
				// again.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (_members.StaticFields.GetObjectValue ("FACEDOWN.Lcom/velrara/util/OrientationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FACEUP")]
		public static global::Com.Velrara.Util.OrientationType Faceup {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (_members.StaticFields.GetObjectValue ("FACEUP.Lcom/velrara/util/OrientationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LANDSCAPE")]
		public static global::Com.Velrara.Util.OrientationType Landscape {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (_members.StaticFields.GetObjectValue ("LANDSCAPE.Lcom/velrara/util/OrientationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LANDSCAPEREVERSE")]
		public static global::Com.Velrara.Util.OrientationType Landscapereverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (_members.StaticFields.GetObjectValue ("LANDSCAPEREVERSE.Lcom/velrara/util/OrientationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PORTRAIT")]
		public static global::Com.Velrara.Util.OrientationType Portrait {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (_members.StaticFields.GetObjectValue ("PORTRAIT.Lcom/velrara/util/OrientationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PORTRAITREVERSE")]
		public static global::Com.Velrara.Util.OrientationType Portraitreverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (_members.StaticFields.GetObjectValue ("PORTRAITREVERSE.Lcom/velrara/util/OrientationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI class handle comes from _members. The new modifier hides the base member with
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares these two members against the runtime type to decide how virtual
		/// calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java handle. The transfer value says whether the
		/// wrapper owns that reference.
		/// </summary>
		internal OrientationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe bool IsReversed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/enum[@name='OrientationType']/method[@name='isReversed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isReversed", "()Z", "GetIsReversedHandler")]
			get {
				// This is a virtual call by name and signature, where "()Z" means no arguments and
				// a Java boolean result. A boolean carries no reference, so nothing needs
				// releasing.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isReversed.()Z", this, null);
				return __ret;
			}
		}

		public unsafe global::Com.Velrara.Util.OrientationType NonReversedOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/enum[@name='OrientationType']/method[@name='getNonReversedOrientation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNonReversedOrientation", "()Lcom/velrara/util/OrientationType;", "GetGetNonReversedOrientationHandler")]
			get {
				const string __id = "getNonReversedOrientation.()Lcom/velrara/util/OrientationType;";
				try {

					// No arguments were marshalled, so only the returned local reference needs
					// handling, and GetObject takes it over.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/enum[@name='OrientationType']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString turns the Java string into a .NET string and, with
					// TransferLocalRef, releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/enum[@name='OrientationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/util/OrientationType;", "")]
		public static unsafe global::Com.Velrara.Util.OrientationType ValueOf (string p0)
		{
			// This local reference must be zaldenia in the finally block even when valueOf throws, or
			// JNI local references leak.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the JNI string handle. Java's valueOf is case-sensitive and
				// throws for a name that matches no constant: "PORTRAIT" resolves, but "portrait"
				// does not.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/util/OrientationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/enum[@name='OrientationType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/util/OrientationType;", "")]
		public static unsafe global::Com.Velrara.Util.OrientationType[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/util/OrientationType;";
			try {
			
				// Passing null means the static values method gets no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java returns a new array. GetArray copies it into a managed OrientationType[]
				// with one element per Java constant, in declaration order.
				return (global::Com.Velrara.Util.OrientationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Util.OrientationType));
			} finally {
			}
		}
				
		/// <summary>
		/// Every field, method and class lookup above resolves through this table, keyed by the JNI
		/// class name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/velrara/util/OrientationType", typeof (OrientationType));
	}
}

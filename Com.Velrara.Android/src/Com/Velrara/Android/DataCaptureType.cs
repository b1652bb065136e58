/*
 * Wraps a Java enum with two constants. It exposes one static getter per constant, two flags
 * answered by each constant's Java code, and methods to look up a constant by name or list them
 * all. All calls go through _members, which pairs the Java class name with this type. Nothing is
 * cached on the managed side, so each getter or flag read is a fresh call into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {
	[global::Android.Runtime.RegisterAttribute ("com/velrara/android/DataCaptureType", DoNotGenerateAcw=true)]
	public sealed partial class DataCaptureType : global::Java.Lang.Enum {
		[global::Android.Runtime.RegisterAttribute ("AUTOMATIC")]
		public static global::Com.Velrara.Android.DataCaptureType Automatic {
			get {
				// The field key is "NAME.signature". The returned local reference is owned by the
				// wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (_members.StaticFields.GetObjectValue ("AUTOMATIC.Lcom/velrara/android/DataCaptureType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("MANUAL")]
		public static global::Com.Velrara.Android.DataCaptureType Manual {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (_members.StaticFields.GetObjectValue ("MANUAL.Lcom/velrara/android/DataCaptureType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		/// <summary>
		/// Created with the type. Every key string below is resolved against the Java class named
		/// here, so those strings must match that class's members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/DataCaptureType", typeof (DataCaptureType));
		internal DataCaptureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		public bool IsAutomatic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DataCaptureType']/method[@name='isAutomatic' and count(parameter)=0]"
			[Register ("isAutomatic", "()Z", "GetIsAutomaticHandler")]
			get {
				// The Java method is called on the constant itself, so IsAutomatic and IsManual
				// come from that constant's Java implementation rather than from any managed
				// comparison.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isAutomatic.()Z", this, null);
				return __ret;
			}
		}

		public bool IsManual {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DataCaptureType']/method[@name='isManual' and count(parameter)=0]"
			[Register ("isManual", "()Z", "GetIsManualHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isManual.()Z", this, null);
				return __ret;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DataCaptureType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/android/DataCaptureType;", "")]
		public static unsafe global::Com.Velrara.Android.DataCaptureType ValueOf (string p0)
		{
			// This Java string is a local reference owned here and freed in the finally block,
			// whether or not valueOf throws.
			var __p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/android/DataCaptureType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The name must match a constant exactly: ValueOf("MANUAL") returns the same
				// constant as Manual, while "Manual" makes Java throw IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DataCaptureType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/android/DataCaptureType;", "")]
		public static unsafe global::Com.Velrara.Android.DataCaptureType[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/android/DataCaptureType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns a new managed array on each call, in the Java declaration order, and
				// frees the Java array reference.
				return (global::Com.Velrara.Android.DataCaptureType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Android.DataCaptureType));
			} finally {
			}
		}
	}
}

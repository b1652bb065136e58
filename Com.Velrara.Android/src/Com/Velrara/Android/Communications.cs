/*
 * Wraps a Java enum with three constants so managed code can read each constant, ask a constant
 * two yes/no questions, and convert between names and constants. Every member reaches Java through
 * the shared _members table, which pairs the Java class name with this managed type. The constant
 * getters read static fields, the two flags call instance methods on the constant, and ValueOf and
 * Values call the enum's static methods. Nothing else is cached on the managed side, so each
 * access is a fresh call into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {
	[global::Android.Runtime.RegisterAttribute ("com/velrara/android/Communications", DoNotGenerateAcw=true)]
	public sealed partial class Communications : global::Java.Lang.Enum {
		[global::Android.Runtime.RegisterAttribute ("BATCHED_MANUALLY")]
		public static global::Com.Velrara.Android.Communications BatchedManually {
			get {
				// Reads the static field by its "NAME.signature" key on every access.
				// TransferLocalRef hands the returned local reference to the wrapper, so nothing
				// here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Communications> (_members.StaticFields.GetObjectValue ("BATCHED_MANUALLY.Lcom/velrara/android/Communications;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.RegisterAttribute ("BATCHED_PERIODICALLY")]
		public static global::Com.Velrara.Android.Communications BatchedPeriodically {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Communications> (_members.StaticFields.GetObjectValue ("BATCHED_PERIODICALLY.Lcom/velrara/android/Communications;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("REAL_TIME")]
		public static global::Com.Velrara.Android.Communications RealTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Communications> (_members.StaticFields.GetObjectValue ("REAL_TIME.Lcom/velrara/android/Communications;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java class this wrapper binds to, taken from the same table that serves
		/// every other lookup.
		/// </summary>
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
		/// Built once when the type is first used. Every field and method key below is resolved
		/// against the Java class named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/Communications", typeof (Communications));
		/// <summary>
		/// Wraps an existing Java object. It is internal, so code outside this assembly cannot
		/// create new constants.
		/// </summary>
		internal Communications (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		
		public bool IsLive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='Communications']/method[@name='isLive' and count(parameter)=0]"
			[Register ("isLive", "()Z", "GetIsLiveHandler")]
			get {
				// The call is dispatched on the Java object, so the answer comes from that
				// constant's own Java implementation.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLive.()Z", this, null);
				return __ret;
			}
		}

		public bool IsPeriodic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='Communications']/method[@name='isPeriodic' and count(parameter)=0]"
			[Register ("isPeriodic", "()Z", "GetIsPeriodicHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPeriodic.()Z", this, null);
				return __ret;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='Communications']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/android/Communications;", "")]
		public static unsafe global::Com.Velrara.Android.Communications ValueOf (string p0)
		{
			// The Java string is a local reference owned here, which is why the finally block
			// deletes it even when the call throws.
			var __p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/android/Communications;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Java matches the name exactly, so ValueOf("REAL_TIME") yields the same constant
				// as RealTime. Both "real_time" and an unknown name make Java throw
				// IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Communications> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='Communications']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/android/Communications;", "")]
		public static unsafe global::Com.Velrara.Android.Communications[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/android/Communications;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a new managed array of wrappers and releases the Java
				// array reference.
				return (global::Com.Velrara.Android.Communications[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Android.Communications));
			} finally {
			}
		}
	}
}

/*
 * Wraps a Java enum with two constants, exposing a static getter for each and one flag answered by
 * the constant's Java code. ValueOf and Values convert names to constants and list all constants.
 * The shared _members table pairs the Java class with this type and serves every field and method
 * lookup. The internal constructor means code outside this assembly cannot construct instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {
	[global::Android.Runtime.RegisterAttribute ("com/velrara/android/DataPrivacy", DoNotGenerateAcw=true)]
	public sealed partial class DataPrivacy : global::Java.Lang.Enum {
		[global::Android.Runtime.RegisterAttribute ("ANONYMOUS_DATA_ONLY")]
		public static global::Com.Velrara.Android.DataPrivacy AnonymousDataOnly {
			get {
				// Each read fetches the static field again through JNI, and the wrapper takes
				// ownership of the local reference it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataPrivacy> (_members.StaticFields.GetObjectValue ("ANONYMOUS_DATA_ONLY.Lcom/velrara/android/DataPrivacy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("MAY_CONTAIN_PERSONAL_DATA")]
		public static global::Com.Velrara.Android.DataPrivacy MayContainPersonalData {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataPrivacy> (_members.StaticFields.GetObjectValue ("MAY_CONTAIN_PERSONAL_DATA.Lcom/velrara/android/DataPrivacy;").Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Created with the type and used by every member below. Its key strings must name members
		/// of that Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/DataPrivacy", typeof (DataPrivacy));
		internal DataPrivacy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		public bool IsPersonalData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DataPrivacy']/method[@name='isPersonalData' and count(parameter)=0]"
			[Register ("isPersonalData", "()Z", "GetIsPersonalDataHandler")]
			get {
				// Asked of the Java constant itself, so the answer is whatever that constant's
				// Java implementation returns.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPersonalData.()Z", this, null);
				return __ret;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DataPrivacy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/android/DataPrivacy;", "")]
		public static unsafe global::Com.Velrara.Android.DataPrivacy ValueOf (string p0)
		{
			// Owned local reference, released in the finally block even if the Java call throws.
			var __p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/android/DataPrivacy;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// For example, ValueOf("ANONYMOUS_DATA_ONLY") returns the same constant as
				// AnonymousDataOnly. A name matching no constant makes Java throw
				// IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataPrivacy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='DataPrivacy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/android/DataPrivacy;", "")]
		public static unsafe global::Com.Velrara.Android.DataPrivacy[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/android/DataPrivacy;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The cast holds because GetArray is given the element type. The Java array
				// reference is released after copying.
				return (global::Com.Velrara.Android.DataPrivacy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Android.DataPrivacy));
			} finally {
			}
		}
	}
}

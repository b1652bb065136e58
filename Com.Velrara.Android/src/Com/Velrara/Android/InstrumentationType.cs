/*
 * Exposes a Java enum with the two constants ALL and NONE as a sealed managed class. Each constant
 * getter reads its Java static field again on every access through the shared _members table and
 * wraps the returned reference. ValueOf and Values forward to the Java enum's static methods of
 * the same names. No managed state is kept apart from that member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	[Register("com/velrara/android/InstrumentationType", DoNotGenerateAcw = true)]
	public sealed class InstrumentationType : Java.Lang.Enum
	{
		/// <summary>
		/// Resolves the Java class by its JNI name and caches field and method IDs under the
		/// signature strings used below; every accessor in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/InstrumentationType", typeof(InstrumentationType));

		[Register("ALL")]
		public static InstrumentationType All
		{
			get
			{
				const string __id = "ALL.Lcom/velrara/android/InstrumentationType;";
				JniObjectReference __value = _members.StaticFields.GetObjectValue(__id);
				// TransferLocalRef hands the local reference to the returned wrapper, which
				// releases it, so the getter must not delete it as well.
				return Java.Lang.Object.GetObject<InstrumentationType>(__value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("NONE")]
		public static InstrumentationType None
		{
			get
			{
				const string __id = "NONE.Lcom/velrara/android/InstrumentationType;";
				JniObjectReference __value = _members.StaticFields.GetObjectValue(__id);
				return Java.Lang.Object.GetObject<InstrumentationType>(__value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal InstrumentationType(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/velrara/android/InstrumentationType;", "")]
		public static unsafe InstrumentationType ValueOf(string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/android/InstrumentationType;";
			// If p0 names no constant, the Java valueOf throws IllegalArgumentException, which
			// surfaces from the invoke call; the finally still frees the local string.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return Java.Lang.Object.GetObject<InstrumentationType>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("values", "()[Lcom/velrara/android/InstrumentationType;", "")]
		public static unsafe InstrumentationType[] Values()
		{
			const string __id = "values.()[Lcom/velrara/android/InstrumentationType;";
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, null);
			// Each call gets a fresh Java array and builds a new managed array of wrappers, so
			// callers should not call it in a tight loop.
			return (InstrumentationType[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(InstrumentationType));
		}
	}
}

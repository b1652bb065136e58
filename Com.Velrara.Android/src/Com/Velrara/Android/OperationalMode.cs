/*
 * Exposes a Java enum with the constants DRY_RUN and LIVE and one instance query, isDryRun. The
 * constant getters read the Java static fields through _members on every access. ValueOf and
 * Values call the enum's static methods. IsDryRun calls the Java method on whichever constant the
 * wrapper holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	[Register("com/velrara/android/OperationalMode", DoNotGenerateAcw = true)]
	public sealed class OperationalMode : Java.Lang.Enum
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/OperationalMode", typeof(OperationalMode));

		[Register("DRY_RUN")]
		public static OperationalMode DryRun
		{
			get
			{
				const string __id = "DRY_RUN.Lcom/velrara/android/OperationalMode;";
				// Nothing is cached on the managed side, so each read crosses into Java and wraps
				// the field's local reference afresh.
				JniObjectReference __value = _members.StaticFields.GetObjectValue(__id);
				return Java.Lang.Object.GetObject<OperationalMode>(__value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("LIVE")]
		public static OperationalMode Live
		{
			get
			{
				const string __id = "LIVE.Lcom/velrara/android/OperationalMode;";
				JniObjectReference __value = _members.StaticFields.GetObjectValue(__id);
				return Java.Lang.Object.GetObject<OperationalMode>(__value.Handle, JniHandleOwnership.TransferLocalRef);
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

		internal OperationalMode(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public unsafe bool IsDryRun
		{
			[Register("isDryRun", "()Z", "GetIsDryRunHandler")]
			get
			{
				const string __id = "isDryRun.()Z";
				// InvokeAbstractBooleanMethod always dispatches virtually, so the Java isDryRun of
				// the actual constant runs; unlike Logger's members, there is no non-virtual path
				// for subclasses, and the class is sealed.
				bool __result = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
				return __result;
			}
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/velrara/android/OperationalMode;", "")]
		public static unsafe OperationalMode ValueOf(string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/android/OperationalMode;";
			// The name must match a constant exactly, for example DRY_RUN; anything else makes the
			// Java valueOf throw, and the finally still frees the local string.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, __args);
				return Java.Lang.Object.GetObject<OperationalMode>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("values", "()[Lcom/velrara/android/OperationalMode;", "")]
		public static unsafe OperationalMode[] Values()
		{
			const string __id = "values.()[Lcom/velrara/android/OperationalMode;";
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, null);
			// The elements come back in the Java declaration order of the constants, as a new
			// managed array on each call.
			return (OperationalMode[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(OperationalMode));
		}
	}
}

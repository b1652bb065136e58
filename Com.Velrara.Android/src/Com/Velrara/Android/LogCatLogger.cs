/*
 * Binds the Java LogCatLogger, a Logger subclass that adds only the TAG_NAME constant and a
 * no-argument constructor; its logging calls are the ones inherited from Logger.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	[Register("com/velrara/android/LogCatLogger", DoNotGenerateAcw = true)]
	public class LogCatLogger : Logger
	{
		/// <summary>
		/// Because this is a const, its value is copied into calling assemblies when they are
		/// built, so a change needs them rebuilt.
		/// </summary>
		[Register("TAG_NAME")]
		public const string TagName = "WelmetraForAndroid";

		/// <summary>
		/// Hides Logger's table with new, so JNI lookups and the threshold members for this class
		/// resolve the LogCatLogger Java class instead of Logger.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/LogCatLogger", typeof(LogCatLogger));

		internal static new IntPtr class_ref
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

		protected LogCatLogger(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe LogCatLogger()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means the Java side already made this object and is building its
			// managed peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}
	}
}

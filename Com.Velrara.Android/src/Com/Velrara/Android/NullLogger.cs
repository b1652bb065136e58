/*
 * Binds the Java NullLogger, a sealed Logger subclass with a no-argument constructor. It declares
 * no logging members of its own, so calls go through Logger's wrappers to the NullLogger Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	[Register("com/velrara/android/NullLogger", DoNotGenerateAcw = true)]
	public sealed class NullLogger : Logger
	{
		/// <summary>
		/// Its own member table makes JNI lookups on this type resolve NullLogger rather than
		/// Logger.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/NullLogger", typeof(NullLogger));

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

		internal NullLogger(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe NullLogger()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// This skips creation when the Java side already made the object; since the class is
			// sealed, GetType() below is always NullLogger.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, null);
		}
	}
}

/*
 * Wraps a sealed Java class that exposes no fields or methods here, only the plumbing that ties
 * the Java class name to this type through _members. That lets instances returned from Java be
 * represented in managed code, and the internal constructor keeps code outside this assembly from
 * creating them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {
	[global::Android.Runtime.RegisterAttribute ("com/velrara/android/Config", DoNotGenerateAcw=true)]
	public sealed partial class Config : global::Java.Lang.Object {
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

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/Config", typeof (Config));
		internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

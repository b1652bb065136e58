// Binding peer of io/lorvovo/sdk/licenseplate/LicensePlateScanStrategy (this folder's own Java package), which the bound classes here name but the
// first commit does not contain. Generator shape, members as this folder uses them: it is only
// passed along or read back, so it has just the peer plumbing.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Licenseplate {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/licenseplate/LicensePlateScanStrategy", DoNotGenerateAcw=true)]
	public sealed partial class LicensePlateScanStrategy : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/licenseplate/LicensePlateScanStrategy", typeof (LicensePlateScanStrategy));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal LicensePlateScanStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

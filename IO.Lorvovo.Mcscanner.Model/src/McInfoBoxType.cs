// Binding peer of io/lorvovo/mcscanner/model/McInfoBoxType (this folder's own Java package), which the bound classes here name but the
// first commit does not contain. Generator shape, members as this folder uses them: it is only
// passed along or read back, so it has just the peer plumbing.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Mcscanner.Model {

	[global::Android.Runtime.Register ("io/lorvovo/mcscanner/model/McInfoBoxType", DoNotGenerateAcw=true)]
	public sealed partial class McInfoBoxType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mcscanner/model/McInfoBoxType", typeof (McInfoBoxType));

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

		internal McInfoBoxType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

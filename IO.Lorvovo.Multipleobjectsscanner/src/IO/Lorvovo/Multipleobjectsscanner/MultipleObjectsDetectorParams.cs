// Binding peer of io/lorvovo/multipleobjectsscanner/MultipleObjectsDetectorParams (this folder's own Java package), which the bound classes here name but the
// first commit does not contain. Generator shape, members as this folder uses them: it is only
// passed along or read back, so it has just the peer plumbing.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Multipleobjectsscanner {

	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetectorParams", DoNotGenerateAcw=true)]
	public partial class MultipleObjectsDetectorParams : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetectorParams", typeof (MultipleObjectsDetectorParams));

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

		protected MultipleObjectsDetectorParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

// MrzNavigationEvent (io/lorvovo/sdk/ui/view/mrz): the abstract navigation event of the MRZ
// scanner screen, which MrzNavigationEventInvoker.cs here wraps but whose declaration the first
// commit does not contain. Generator shape; like the other RTU navigation events it is an Event.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/MrzNavigationEvent", DoNotGenerateAcw=true)]
	public abstract partial class MrzNavigationEvent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Utils.IEvent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MrzNavigationEvent", typeof (MrzNavigationEvent));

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

		protected MrzNavigationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

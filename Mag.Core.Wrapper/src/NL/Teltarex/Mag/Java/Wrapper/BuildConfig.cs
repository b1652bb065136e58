/*
 * Exposes the build constants of a Java library as C# constants and provides a managed peer for
 * its BuildConfig class. The constants are compile-time values copied into callers, so they do not
 * change with the Java library loaded at run time. The constructor creates a Java instance through
 * the shared peer table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace NL.Teltarex.Mag.Java.Wrapper {

	[global::Android.Runtime.Register ("nl/teltarex/mag/java/wrapper/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "nl.teltarex.mag.java.wrapper";

		/// <summary>
		/// Handle of the Java BuildConfig class, taken from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object with the given ownership transfer.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// No-argument constructor, so null is passed as the argument array. The handle is set
			// between start and finish so the new object is bound to this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/java/wrapper/BuildConfig", typeof (BuildConfig));
	}
}

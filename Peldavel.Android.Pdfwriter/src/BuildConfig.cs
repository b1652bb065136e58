/*
 * Carries the Java library's build settings as C# constants, together with the peer plumbing
 * needed to create or wrap the Java BuildConfig object.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Peldavel.Android.Pdfwriter {

	[Register ("peldavel/android/pdfwriter/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : Java.Lang.Object {

		/// <summary>
		/// Register maps each constant to the Java static field it mirrors; because these are C#
		/// const values, callers compile the literal into their own code, so changing one needs
		/// those callers rebuilt.
		/// </summary>
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// As a const false, any branch guarded by Debug is never taken.
		/// </summary>
		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "peldavel.android.pdfwriter";

		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		/// <summary>
		/// Per-type JNI table for the Java BuildConfig class, holding its class reference for the
		/// constructor below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected because the class is sealed and has no subclasses that
		/// could call it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Returns early when the peer already wraps a Java object, so only one Java instance
			// is ever tied to it.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
#pragma warning restore 1591

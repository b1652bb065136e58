/*
 * Exposes the Java class io/lorvovo/sdk/core/imageprocessing/BuildConfig to .NET as a peer type
 * and mirrors its three constants. All JNI lookups go through the shared static _members table,
 * which the class_ref, JniPeerMembers and ThresholdClass getters read. The public constructor asks
 * Java for a new instance only when the base constructor left no handle set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Imageprocessing {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.imageprocessing']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/imageprocessing/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// _members pairs the JNI class name with this managed type, resolving the Java class and
		/// caching member lookups for every member of this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/imageprocessing/BuildConfig", typeof (global::IO.Lorvovo.Sdk.Core.Imageprocessing.BuildConfig));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this peer takes ownership of
		/// the given reference or leaves it to the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.imageprocessing']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and only its managed peer is
			// being built; creating a second Java instance here would leave that one unowned.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this peer own the reference returned by
				// StartCreateInstance, so it is released with the peer; it must be set before
				// FinishCreateInstance, which receives this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.imageprocessing']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// These are C# constants, so their values are compiled into each caller; a caller keeps
		/// the old value until it is rebuilt against a changed copy of this class.
		/// </summary>
		[Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.imageprocessing']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "io.lorvovo.sdk.core.imageprocessing";

	}
}

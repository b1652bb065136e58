using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Cheque {
	
	/// <summary>
	/// <para >A class to indicate specific build-time configuration parameters.</para>
	/// </summary>
	/// <remarks>
	///  <para >A class to indicate specific build-time configuration parameters.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/cheque/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
		{
		/// <summary>
		/// Shared JNI lookup for the Java class; every handle and call below resolves through this
		/// one instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/cheque/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Raw JNI class handle, the same value ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gets the managed peer members for the
		/// IO.Lorvovo.Sdk.Cheque.BuildConfig class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static members so the base class binds its calls against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which class's bound members to
			// call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over that
		/// reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>A class to indicate specific build-time configuration parameters.</para>
		/// </summary>
		/// <remarks>
		///  <para >A class to indicate specific build-time configuration parameters.</para>
		/// </remarks>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one must not
			// be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on this peer; TransferLocalRef hands the local reference to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// <para>This value will be <code>"release"</code> for all production build variants, even signed ones, and <code>"debug"</code> for all debug build variants. If you need to determine if your app is a debug build or not, use the Debug variable instead. </para>
		/// </summary>
		/// <remarks>
		///  <para >This value will be <code>"release"</code> for all production build variants, even signed ones, and <code>"debug"</code> for all debug build variants. If you need to determine if your app is a debug build or not, use the Debug variable instead. </para>
		/// </remarks>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <summary>
		/// <para>Indicates whether code is running in a debug or release build variant. </para>
		/// </summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		
		/// <summary>
		/// <para>The package name as passed to Gradle. Library projects which depend on different versions of themselves may use this to differentiate which package the classes were loaded from. For example, an instrumentation test apk whose project depends on an app apk still in the same solution, but different project.</para>
		/// </summary>
		/// <remarks>
		///  <para >The package name as passed to Gradle. Library projects which depend on different versions of themselves may use this to differentiate which package the classes were loaded from. For example, an instrumentation test apk whose project depends on an app apk still in the same solution, but different project.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.cheque";
	}
}

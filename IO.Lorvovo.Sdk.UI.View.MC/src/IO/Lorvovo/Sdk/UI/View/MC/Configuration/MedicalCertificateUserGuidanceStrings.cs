/*
 * Wraps a serializable Java object holding four user-guidance texts for the medical certificate
 * scanning flow: start scanning, scanning, capturing and processing. The object can be created
 * empty or from four C# strings, which are copied into Java strings and passed to the matching
 * Java constructor. Each text is read back through its own JNI getter, which converts the Java
 * string to C#. No text is cached on the managed side, so every read crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.MC.Configuration {

	/// <summary>
	/// <para>Class representing the string values for user guidance texts. </para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateUserGuidanceStrings
	/// </java-name>
	[global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateUserGuidanceStrings", DoNotGenerateAcw = true)]
	public sealed class MedicalCertificateUserGuidanceStrings : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Holds the peer-member table for this Java class. Both constructors and all four getters
		/// resolve their JNI calls through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateUserGuidanceStrings", typeof (MedicalCertificateUserGuidanceStrings));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference, for example one handed back by Java code. transfer
		/// decides who owns that reference.
		/// </summary>
		internal MedicalCertificateUserGuidanceStrings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc.configuration']/class[@name='MedicalCertificateUserGuidanceStrings']/constructor[@name='MedicalCertificateUserGuidanceStrings' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MedicalCertificateUserGuidanceStrings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, building a second Java object would leave it orphaned,
			// so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// This follows the same three steps as the four-string constructor below, but calls
			// the no-argument "()V" constructor and passes no arguments.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc.configuration']/class[@name='MedicalCertificateUserGuidanceStrings']/constructor[@name='MedicalCertificateUserGuidanceStrings' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe MedicalCertificateUserGuidanceStrings (string startScanning, string scanning, string capturing, string processing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each text becomes its own Java string local reference. The finally block releases
			// all four whether creation succeeds or throws.
			IntPtr native_startScanning = JNIEnv.NewString (startScanning);
			IntPtr native_scanning = JNIEnv.NewString (scanning);
			IntPtr native_capturing = JNIEnv.NewString (capturing);
			IntPtr native_processing = JNIEnv.NewString (processing);
			try {
				// Slots must follow the Java signature order: start scanning, scanning, capturing,
				// then processing. All four are strings, so swapping two would compile and
				// silently swap the displayed texts.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_startScanning);
				__args [1] = new JniArgumentValue (native_scanning);
				__args [2] = new JniArgumentValue (native_capturing);
				__args [3] = new JniArgumentValue (native_processing);
				// The handle must be set before FinishCreateInstance runs, and the same argument
				// block is passed to both calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the temporary argument strings are released here. The new object's
				// reference already belongs to this wrapper through SetHandle.
				JNIEnv.DeleteLocalRef (native_startScanning);
				JNIEnv.DeleteLocalRef (native_scanning);
				JNIEnv.DeleteLocalRef (native_capturing);
				JNIEnv.DeleteLocalRef (native_processing);
			}
		}

		/// <summary>
		/// <para>Returns the capturing string. </para>
		/// </summary>
		/// <returns>
		///   <para>The capturing string. </para>
		/// </returns>
		/// <java-name>
		/// getCapturing
		/// </java-name>
		public unsafe string Capturing {
			[global::Android.Runtime.Register ("getCapturing", "()Ljava/lang/String;", "")]
			get {
				// Calls getCapturing nonvirtually on the Java object. GetString converts the
				// result and releases its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCapturing.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Returns the processing string. </para>
		/// </summary>
		/// <returns>
		///   <para>The processing string. </para>
		/// </returns>
		/// <java-name>
		/// getProcessing
		/// </java-name>
		public unsafe string Processing {
			[global::Android.Runtime.Register ("getProcessing", "()Ljava/lang/String;", "")]
			get {
				// Reads the processing text through getProcessing in the same way as Capturing.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProcessing.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Returns the scanning string. </para>
		/// </summary>
		/// <returns>
		///   <para>The scanning string. </para>
		/// </returns>
		/// <java-name>
		/// getScanning
		/// </java-name>
		public unsafe string Scanning {
			[global::Android.Runtime.Register ("getScanning", "()Ljava/lang/String;", "")]
			get {
				// Reads the scanning text through getScanning; the constructor passes this value
				// in the second slot.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScanning.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Returns the start scanning string. </para>
		/// </summary>
		/// <returns>
		///   <para>The start scanning string. </para>
		/// </returns>
		/// <java-name>
		/// getStartScanning
		/// </java-name>
		public unsafe string StartScanning {
			[global::Android.Runtime.Register ("getStartScanning", "()Ljava/lang/String;", "")]
			get {
				// Reads the start-scanning text through getStartScanning; the constructor passes
				// this value in the first slot.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStartScanning.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

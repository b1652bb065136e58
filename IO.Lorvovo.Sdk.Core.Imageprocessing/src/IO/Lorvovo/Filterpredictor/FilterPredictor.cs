/*
 * Wraps a Java FilterPredictor object so managed code can build it from a model file name and run
 * its predict method on a Bitmap through JNI. Every call goes through the static _members, which
 * finds the Java class and dispatches instance methods by name and JNI signature. Predict returns
 * the int that the Java method produces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Filterpredictor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.filterpredictor']/class[@name='FilterPredictor']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/filterpredictor/FilterPredictor", DoNotGenerateAcw=true)]
	public sealed partial class FilterPredictor : global::Java.Lang.Object {
		/// <summary>
		/// Same class handle that ThresholdClass returns, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this peer takes ownership
		/// of it.
		/// </summary>
		internal FilterPredictor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances; it ties this managed type to the Java class name, so signature
		/// lookups resolve against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/filterpredictor/FilterPredictor", typeof (FilterPredictor));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.filterpredictor']/class[@name='FilterPredictor']/constructor[@name='FilterPredictor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FilterPredictor (string? modelFileName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// This local string reference is deleted in the finally block, even if construction
			// throws.
			var native_modelFileName = JNIEnv.NewString (modelFileName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_modelFileName);
				// Start and Finish split construction so the handle is set on this peer between
				// them.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef hands ownership of the returned local reference to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_modelFileName);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.filterpredictor']/class[@name='FilterPredictor']/method[@name='finalize' and count(parameter)=0]"
		[Register ("finalize", "()V", "")]
		public unsafe void Finalize ()
		{
			const string __id = "finalize.()V";
			// A nonvirtual call runs this Java class's own finalize, with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.filterpredictor']/class[@name='FilterPredictor']/method[@name='predict' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("predict", "(Landroid/graphics/Bitmap;)I", "")]
		public unsafe int Predict (global::Android.Graphics.Bitmap? bitmap)
		{
			const string __id = "predict.(Landroid/graphics/Bitmap;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null bitmap is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			// Keeps the managed bitmap reachable until the Java call returns, so its handle stays
			// valid during the call.
			GC.KeepAlive (bitmap);
			}
		}

	}
}

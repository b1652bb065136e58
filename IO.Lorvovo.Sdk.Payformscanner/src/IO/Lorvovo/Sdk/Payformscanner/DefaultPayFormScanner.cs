/*
 * Makes the Java class DefaultPayFormScanner usable from managed code, so callers can construct it
 * with a BlobManager and run its five image methods. Each image method copies the managed byte
 * array into a new Java array and passes it with three ints to the Java method of the same name.
 * It then wraps the returned Java object, copies the Java array back into the caller's array and
 * frees the Java array. The static _members table resolves the Java class and its methods, and
 * every member here uses it.
 */
using Android.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;
using IO.Lorvovo.Sdk.Blob;
using IO.Lorvovo.Sdk.Core.Payformscanner.Model;
using IO.Lorvovo.Sdk.Core.Payformscanner;

namespace IO.Lorvovo.Sdk.Payformscanner {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/DefaultPayFormScanner", DoNotGenerateAcw=true)]
	public sealed class DefaultPayFormScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner {

		/// <summary>
		/// Hides the base member so code handling this type gets the JNI class handle of the Java
		/// class named in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field lazily loads Types based on content in _members.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payformscanner/DefaultPayFormScanner", typeof (DefaultPayFormScanner));
		
		/// <summary>
		/// Wraps an existing Java object without running any Java constructor; transfer says
		/// whether this peer takes over the given reference.
		/// </summary>
		internal DefaultPayFormScanner (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("preVerifyForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyForm (byte[] nv21, int previewWidth, int previewHeight, int orientation) {
			// A fresh Java array is made on every call, so a large frame costs one full copy in
			// and one full copy out.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (previewWidth);
				__args [2] = new JniArgumentValue (previewHeight);
				__args [3] = new JniArgumentValue (orientation);
				// Dispatches through the _members entry for this name and signature on the Java
				// object behind this peer; the result is a local reference to the returned object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("preVerifyForm.([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", this, __args);
				// TransferLocalRef hands the local reference to the managed wrapper, which
				// releases it, so the result needs no separate delete.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nv21 != null) {
					// The copy-back must come before DeleteLocalRef, because the handle is invalid
					// once deleted; it lets any change the Java method made to the array reach the
					// caller's array. With a null array both steps are skipped.
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (nv21);
			}
		}

		[global::Android.Runtime.Register ("preVerifyFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyFormBGR (byte[] bgr, int previewWidth, int previewHeight, int orientation) {
			// Same copy-in, call and copy-back steps as PreVerifyForm, applied to the bgr array.
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (previewWidth);
				__args [2] = new JniArgumentValue (previewHeight);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("preVerifyFormBGR.([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bgr != null) {
					JNIEnv.CopyArray (native_bgr, bgr);
					JNIEnv.DeleteLocalRef (native_bgr);
				}
				GC.KeepAlive (bgr);
			}
		}

		[global::Android.Runtime.Register ("recognizeForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeForm (byte[] nv21, int width, int height, int orientation) {
			// Same steps as PreVerifyForm, but the Java method returns a PayFormRecognitionResult.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeForm.([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				GC.KeepAlive (nv21);
			}
		}

		[global::Android.Runtime.Register ("recognizeFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormBGR (byte[] bgr, int width, int height, int orientation) {
			// Same steps as RecognizeForm, applied to the bgr array.
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeFormBGR.([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bgr != null) {
					JNIEnv.CopyArray (native_bgr, bgr);
					JNIEnv.DeleteLocalRef (native_bgr);
				}
				GC.KeepAlive (bgr);
			}
		}

		[global::Android.Runtime.Register ("recognizeFormJPEG", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormJPEG (byte[] jpeg, int width, int height, int orientation) {
			// The jpeg bytes go through the same array copy in both directions as the pixel
			// arrays; width, height and orientation are passed unchanged.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_jpeg);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeFormJPEG.([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (jpeg != null) {
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				GC.KeepAlive (jpeg);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/blob/BlobManager;)V", "")]
		public unsafe DefaultPayFormScanner (global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already tied to a Java object, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null blobManager is passed to Java as a null reference instead of throwing
				// here.
				__args [0] = new JniArgumentValue ((blobManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
				// StartCreateInstance allocates the Java object for the runtime type, SetHandle
				// binds it to this peer and takes ownership, and FinishCreateInstance then runs
				// the Java constructor with the same arguments; the three steps must run in this
				// order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", this, __args);
			} finally {
				// Keeps blobManager alive until the Java constructor has used its handle.
				GC.KeepAlive (blobManager);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base class this exact Java class and
			// managed type, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the shared table so that base-class code resolves members against this
			// class.
			get { return _members; }
		}
	}
}

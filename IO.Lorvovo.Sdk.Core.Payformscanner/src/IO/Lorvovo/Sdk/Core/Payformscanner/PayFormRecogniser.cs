/*
 * Wraps a Java recogniser built from two path strings and exposes five frame calls, each taking a
 * byte array and three ints. The two pre-verify calls return a DetectionResult, and the three
 * recognize calls return a PayFormRecognitionResult. Each call follows one path: copy the managed
 * array into a new Java array, invoke the Java method nonvirtually with the array and ints in
 * descriptor order, wrap the returned object, then copy the Java array back into the caller's
 * array and free it. Finalize forwards to the Java finalize method of this instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Payformscanner
{
  // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']"
  [global::Android.Runtime.Register ("io/lorvovo/sdk/core/payformscanner/PayFormRecogniser", DoNotGenerateAcw=true)]
  public sealed class PayFormRecogniser : global::Java.Lang.Object {
  
    /// <summary>
    /// One table for all instances; it resolves the Java class and caches method IDs under their
    /// "name.descriptor" keys.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/payformscanner/PayFormRecogniser", typeof (PayFormRecogniser));
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// This and the next two overrides tell the Java.Lang.Object base which Java class and managed
    /// type this wrapper represents.
    /// </summary>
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
    /// Wraps an existing Java recogniser from its handle; the transfer value decides ownership of
    /// that reference.
    /// </summary>
    internal PayFormRecogniser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']/constructor[@name='PayFormRecogniser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
    [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe PayFormRecogniser (string tessDataPath, string banksFilePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Skips creation when this wrapper is already bound to a Java object.
      if (Handle != IntPtr.Zero)
        return;

      // Both strings become Java string local references, and their contents are not checked here,
      // so an empty or wrong path reaches Java unchanged.
      IntPtr native_tessDataPath = JNIEnv.NewString (tessDataPath);
      IntPtr native_banksFilePath = JNIEnv.NewString (banksFilePath);
      try {
        // Argument 0 is tessDataPath and argument 1 is banksFilePath. Both are String in the
        // descriptor, so passing them in swapped order would go undetected.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_tessDataPath);
        __args [1] = new JniArgumentValue (native_banksFilePath);
        // Allocates the Java object, binds it to this wrapper, and then runs the Java constructor.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
      } finally {
        // The string references are zaldenia even when the Java constructor throws.
        JNIEnv.DeleteLocalRef (native_tessDataPath);
        JNIEnv.DeleteLocalRef (native_banksFilePath);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']/method[@name='finalize' and count(parameter)=0]"
    [Register ("finalize", "()V", "")]
    public unsafe void Finalize ()
    {
      // Calls the Java finalize method on this instance each time managed code invokes it; what
      // that releases is decided on the Java side.
      const string __id = "finalize.()V";
      try {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']/method[@name='preVerifyForm' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register ("preVerifyForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "")]
    public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyForm (byte[] image, int previewWidth, int previewHeight, int orientation)
    {
      const string __id = "preVerifyForm.([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;";
      // The whole array is copied into a new Java array on each call. A 1,382,400-byte frame means
      // that many bytes go into Java here and come back again in the finally. Nothing here checks
      // the array length against the width and height.
      IntPtr native_image = JNIEnv.NewArray (image);
      try {
        // Arguments follow "([BIII)": image, previewWidth, previewHeight, orientation. The three
        // ints share type I, so passing them in the wrong order would not be caught.
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_image);
        __args [1] = new JniArgumentValue (previewWidth);
        __args [2] = new JniArgumentValue (previewHeight);
        __args [3] = new JniArgumentValue (orientation);
        // The returned Java object is wrapped as a DetectionResult, whose Form property then gives
        // access to the DetectedForm.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Copies the Java array back into image, so any writes Java made reach the caller's
        // buffer, and then frees the reference. This happens only when image is not null.
        if (image != null) {
          if (image != null)
            JNIEnv.CopyArray (native_image, image);
          JNIEnv.DeleteLocalRef (native_image);
        }
      // Keeps image reachable until the Java call and the copy-back are finished.
      GC.KeepAlive (image);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']/method[@name='preVerifyFormBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register ("preVerifyFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "")]
    public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyFormBGR (byte[] image, int previewWidth, int previewHeight, int orientation)
    {
      // Same marshalling as PreVerifyForm; the two calls differ only in the Java method named in
      // __id, and the bytes are passed on unchanged in both.
      const string __id = "preVerifyFormBGR.([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;";
      IntPtr native_image = JNIEnv.NewArray (image);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_image);
        __args [1] = new JniArgumentValue (previewWidth);
        __args [2] = new JniArgumentValue (previewHeight);
        __args [3] = new JniArgumentValue (orientation);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        if (image != null) {
          if (image != null)
            JNIEnv.CopyArray (native_image, image);
          JNIEnv.DeleteLocalRef (native_image);
        }
      GC.KeepAlive (image);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']/method[@name='recognizeForm' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register ("recognizeForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
    public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeForm (byte[] nv21, int width, int height, int orientation)
    {
      const string __id = "recognizeForm.([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;";
      // Same marshalling as the pre-verify calls, but the returned object is wrapped as a
      // PayFormRecognitionResult instead of a DetectionResult.
      IntPtr native_nv21 = JNIEnv.NewArray (nv21);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_nv21);
        __args [1] = new JniArgumentValue (width);
        __args [2] = new JniArgumentValue (height);
        __args [3] = new JniArgumentValue (orientation);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // The copy-back and reference release again happen only for a non-null nv21 array.
        if (nv21 != null) {
          if (nv21 != null)
            JNIEnv.CopyArray (native_nv21, nv21);
          JNIEnv.DeleteLocalRef (native_nv21);
        }
      GC.KeepAlive (nv21);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']/method[@name='recognizeFormBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register ("recognizeFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
    public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormBGR (byte[] bgr, int width, int height, int orientation)
    {
      const string __id = "recognizeFormBGR.([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;";
      // Differs from RecognizeForm only in the Java method named in __id; the array and the three
      // ints are passed in the same order.
      IntPtr native_bgr = JNIEnv.NewArray (bgr);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_bgr);
        __args [1] = new JniArgumentValue (width);
        __args [2] = new JniArgumentValue (height);
        __args [3] = new JniArgumentValue (orientation);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        if (bgr != null) {
          if (bgr != null)
            JNIEnv.CopyArray (native_bgr, bgr);
          JNIEnv.DeleteLocalRef (native_bgr);
        }
      GC.KeepAlive (bgr);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='PayFormRecogniser']/method[@name='recognizeFormJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register ("recognizeFormJPEG", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
    public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormJPEG (byte[] jpeg, int width, int height, int orientation)
    {
      const string __id = "recognizeFormJPEG.([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;";
      // Width and height travel alongside the byte array exactly as in the other calls, and no
      // check here ties them to the array's length.
      IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_jpeg);
        __args [1] = new JniArgumentValue (width);
        __args [2] = new JniArgumentValue (height);
        __args [3] = new JniArgumentValue (orientation);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        if (jpeg != null) {
          if (jpeg != null)
            JNIEnv.CopyArray (native_jpeg, jpeg);
          JNIEnv.DeleteLocalRef (native_jpeg);
        }
      // Keeps jpeg reachable until the Java array has been copied back and freed.
      GC.KeepAlive (jpeg);
      }
    }

  }
}

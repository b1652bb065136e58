/*
 * Wraps a Java result object holding a DetectedForm, a frame as a byte array and two int sizes.
 * Each Java field is exposed as a read-write property, and each Java method is exposed as a call
 * on the peer. Every member goes through the one static _members table, which looks up fields and
 * methods by "name.descriptor" strings, so these must match the Java class or the lookup fails at
 * run time. Instances come from the public constructor, which builds a new Java object, or from
 * the internal handle constructor when a Java call returns one, as Copy and the recogniser's
 * pre-verify calls do.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.Collections;

namespace IO.Lorvovo.Sdk.Core.Payformscanner
{
  // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']"
  [global::Android.Runtime.Register ("io/lorvovo/sdk/core/payformscanner/DetectionResult", DoNotGenerateAcw=true)]
  public sealed class DetectionResult : global::Java.Lang.Object {
  
    // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/field[@name='form']"
    [Register ("form")]
    public global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.DetectedForm Form {
      get {
        // Reads the Java field on every access and wraps the returned local reference.
        // TransferLocalRef hands that reference to the wrapper, so nothing here frees it, and a
        // Java null comes back as null.
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.DetectedForm> (_members.InstanceFields.GetObjectValue ("form.Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        // Once stored, the Java field holds the object on its own, so the finally only drops this
        // call's local reference. That release also runs when SetValue throws.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("form.Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;", this, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/field[@name='frameHeight']"
    [Register ("frameHeight")]
    public int FrameHeight {
      get {
        // In the descriptor, "I" is the JNI code for int. The value is read from Java each time,
        // and nothing is cached on the managed side.
        return _members.InstanceFields.GetInt32Value ("frameHeight.I", this);
      }
      set {
        // Writes straight into the Java field with no range check, so zero or negative sizes pass
        // through unchanged.
        _members.InstanceFields.SetValue ("frameHeight.I", this, value);
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/field[@name='frameWidth']"
    [Register ("frameWidth")]
    public int FrameWidth {
      get {
        return _members.InstanceFields.GetInt32Value ("frameWidth.I", this);
      }
      set {
        _members.InstanceFields.SetValue ("frameWidth.I", this, value);
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/field[@name='lastFrame']"
    [Register ("lastFrame")]
    public IList<byte> LastFrame {
      get {
        // "[B" is the JNI descriptor for a byte array. Each read queries the field again, and
        // TransferLocalRef gives the returned reference to the list wrapper.
        return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("lastFrame.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        // The managed list is turned into a Java byte array reference before the field is set.
        // That local reference is deleted in the finally whether or not SetValue succeeds.
        IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("lastFrame.[B", this, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }
  
    /// <summary>
    /// One table per class, shared by all instances: it holds the Java class reference and caches
    /// field and method IDs under their "name.descriptor" keys.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/payformscanner/DetectionResult", typeof (DetectionResult));
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// This and the next two overrides tell the Java.Lang.Object base which Java class and managed
    /// type this wrapper stands for, all taken from _members.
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
    /// Wraps an already existing Java object from its handle, for example one returned by Copy; the
    /// transfer value decides whether the wrapper takes over that reference.
    /// </summary>
    internal DetectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/constructor[@name='DetectionResult' and count(parameter)=4 and parameter[1][@type='io.lorvovo.sdk.core.payformscanner.model.DetectedForm'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register (".ctor", "(Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;[BII)V", "")]
    public unsafe DetectionResult (global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.DetectedForm form, byte[] lastFrame, int frameWidth, int frameHeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle means a Java object is already bound to this wrapper, so a second one is
      // not created.
      if (Handle != IntPtr.Zero)
        return;

      // The managed array becomes a new Java byte array before the call; a 2,000-byte lastFrame
      // gives a 2,000-element Java array passed as argument 1.
      IntPtr native_lastFrame = JNIEnv.NewArray (lastFrame);
      try {
        // One slot per parameter, in descriptor order: form, lastFrame, frameWidth, frameHeight.
        // Both sizes are I, so swapping width and height would not be caught.
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        // A null form reaches Java as a null reference instead of failing here.
        __args [0] = new JniArgumentValue (form == null ? IntPtr.Zero : ((global::Java.Lang.Object) form).Handle);
        __args [1] = new JniArgumentValue (native_lastFrame);
        __args [2] = new JniArgumentValue (frameWidth);
        __args [3] = new JniArgumentValue (frameHeight);
        // StartCreateInstance allocates the Java object, SetHandle binds it to this wrapper, and
        // FinishCreateInstance then runs the Java constructor with the same arguments. This order
        // registers the peer before any Java constructor code runs.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;[BII)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;[BII)V", this, __args);
      } finally {
        // After the Java constructor returns, the Java array's contents are copied back into
        // lastFrame, so any change Java made shows up in the caller's array; the reference is then
        // deleted. Both steps happen only when lastFrame is not null.
        if (lastFrame != null) {
          if (lastFrame != null)
            JNIEnv.CopyArray (native_lastFrame, lastFrame);
          JNIEnv.DeleteLocalRef (native_lastFrame);
        }
      // Keeps both arguments reachable up to this point, so the collector cannot reclaim them
      // while their handles are still in use by Java.
      GC.KeepAlive (form);
      GC.KeepAlive (lastFrame);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/method[@name='component1' and count(parameter)=0]"
    [Register ("component1", "()Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;", "")]
    public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.DetectedForm Component1 ()
    {
      // component1 through component4 return, by their descriptors, the constructor's parameter
      // types in the same order: DetectedForm, byte[], int, int.
      const string __id = "component1.()Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;";
      try {
        // A nonvirtual call with no arguments, so the method of this exact Java class runs rather
        // than any override.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.DetectedForm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/method[@name='component2' and count(parameter)=0]"
    [Register ("component2", "()[B", "")]
    public unsafe byte[] Component2 ()
    {
      const string __id = "component2.()[B";
      try {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // GetArray builds a managed byte[] from the returned Java array and frees the local
        // reference through TransferLocalRef.
        return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
      } finally {
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/method[@name='component3' and count(parameter)=0]"
    [Register ("component3", "()I", "")]
    public unsafe int Component3 ()
    {
      const string __id = "component3.()I";
      try {
        // The Java int comes back directly, with no wrapper or reference to free.
        return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      } finally {
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/method[@name='component4' and count(parameter)=0]"
    [Register ("component4", "()I", "")]
    public unsafe int Component4 ()
    {
      const string __id = "component4.()I";
      try {
        // Both this method and Component3 return int, so only the method name in __id tells them
        // apart.
        return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
      } finally {
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner']/class[@name='DetectionResult']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='io.lorvovo.sdk.core.payformscanner.model.DetectedForm'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register ("copy", "(Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;[BII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "")]
    public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult Copy (global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.DetectedForm form, byte[] lastFrame, int frameWidth, int frameHeight)
    {
      // Sends four new values to the Java copy method on this instance and wraps whatever object
      // it returns; this wrapper's own properties are not changed on the managed side.
      const string __id = "copy.(Lio/lorvovo/sdk/core/payformscanner/model/DetectedForm;[BII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;";
      IntPtr native_lastFrame = JNIEnv.NewArray (lastFrame);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (form == null ? IntPtr.Zero : ((global::Java.Lang.Object) form).Handle);
        __args [1] = new JniArgumentValue (native_lastFrame);
        __args [2] = new JniArgumentValue (frameWidth);
        __args [3] = new JniArgumentValue (frameHeight);
        // Example: Copy(form, frame, 640, 480) passes 640 and 480 as arguments 2 and 3, then wraps
        // the returned Java object as a DetectionResult.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // As in the constructor, the Java array is copied back into lastFrame and freed only when
        // lastFrame is not null.
        if (lastFrame != null) {
          if (lastFrame != null)
            JNIEnv.CopyArray (native_lastFrame, lastFrame);
          JNIEnv.DeleteLocalRef (native_lastFrame);
        }
      GC.KeepAlive (form);
      GC.KeepAlive (lastFrame);
      }
    }

  }
}

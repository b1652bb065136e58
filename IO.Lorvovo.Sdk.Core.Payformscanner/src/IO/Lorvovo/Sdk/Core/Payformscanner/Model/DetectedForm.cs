/*
 * Wraps a Java object holding a polygon list of PointF points, a list of Token objects, a validity
 * flag and a pattern center point. The constructor turns the two .NET lists into java.util.List
 * references and creates the Java object in two steps. The four read-only properties each call a
 * Java getter on every access and cache nothing on the managed side. This type is the Form held by
 * a DetectionResult and is passed into that class's constructor and Copy.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using System.Collections;

namespace IO.Lorvovo.Sdk.Core.Payformscanner.Model
{
  // Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='DetectedForm']"
  [global::Android.Runtime.Register ("io/lorvovo/sdk/core/payformscanner/model/DetectedForm", DoNotGenerateAcw=true)]
  public sealed class DetectedForm : global::Java.Lang.Object {
  
    /// <summary>
    /// Shared by all instances, this table resolves the Java class and caches method IDs under
    /// their "name.descriptor" keys.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/payformscanner/model/DetectedForm", typeof (DetectedForm));
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// This and the next two overrides describe the Java class and managed type of this wrapper to
    /// the Java.Lang.Object base.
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
    /// Used when an existing Java object is wrapped, for example when DetectionResult.Form reads
    /// its field.
    /// </summary>
    internal DetectedForm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='DetectedForm']/constructor[@name='DetectedForm' and count(parameter)=4 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='boolean'] and parameter[4][@type='android.graphics.PointF']]"
    [Register (".ctor", "(Ljava/util/List;Ljava/util/List;ZLandroid/graphics/PointF;)V", "")]
    public unsafe DetectedForm (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.Token> tokens, bool valid, global::Android.Graphics.PointF patternCenter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Skips building the Java object when a handle is already bound to this wrapper.
      if (Handle != IntPtr.Zero)
        return;

      // Each IList becomes a local reference to a Java list; a four-point polygon is sent as a
      // four-element java.util.List in argument 0.
      IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
      IntPtr native_tokens = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.Token>.ToLocalJniHandle (tokens);
      try {
        // Slots follow the descriptor order: polygon, tokens, valid, patternCenter. Both lists are
        // plain java.util.List to JNI, so swapping them or mixing their element types would not
        // fail the signature match.
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_polygon);
        __args [1] = new JniArgumentValue (native_tokens);
        __args [2] = new JniArgumentValue (valid);
        // The cast to object makes the null test a plain reference comparison; a null
        // patternCenter reaches Java as null.
        __args [3] = new JniArgumentValue ((object) patternCenter == null ? IntPtr.Zero : ((global::Java.Lang.Object) patternCenter).Handle);
        // Allocates the Java object, binds it to this wrapper, and only then runs the Java
        // constructor, the same order as in DetectionResult.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;ZLandroid/graphics/PointF;)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;ZLandroid/graphics/PointF;)V", this, __args);
      } finally {
        // The list references are zaldenia, and all three arguments kept alive, until the Java
        // constructor has returned.
        JNIEnv.DeleteLocalRef (native_polygon);
        JNIEnv.DeleteLocalRef (native_tokens);
      GC.KeepAlive (polygon);
      GC.KeepAlive (tokens);
      GC.KeepAlive (patternCenter);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='DetectedForm']/method[@name='isValid' and count(parameter)=0]"
    public unsafe bool IsValid {
      [Register ("isValid", "()Z", "")]
      get {
        // Each read calls isValid on the Java object; the managed side keeps no copy of the valid
        // argument passed to the constructor.
        const string __id = "isValid.()Z";
        try {
          return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='DetectedForm']/method[@name='getPatternCenter' and count(parameter)=0]"
    public unsafe global::Android.Graphics.PointF PatternCenter {
      [Register ("getPatternCenter", "()Landroid/graphics/PointF;", "")]
      get {
        const string __id = "getPatternCenter.()Landroid/graphics/PointF;";
        try {
          // Wraps the returned Java PointF and takes over its local reference; a null result comes
          // back as null.
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='DetectedForm']/method[@name='getPolygon' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> Polygon {
      [Register ("getPolygon", "()Ljava/util/List;", "")]
      get {
        const string __id = "getPolygon.()Ljava/util/List;";
        try {
          // Calls getPolygon again on every access and wraps the returned java.util.List as an
          // IList, with TransferLocalRef handing it the reference.
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='DetectedForm']/method[@name='getTokens' and count(parameter)=0]"
    public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.Token> Tokens {
      [Register ("getTokens", "()Ljava/util/List;", "")]
      get {
        const string __id = "getTokens.()Ljava/util/List;";
        try {
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
          // Same path as Polygon, with Token as the element type of the wrapped list.
          return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.Token>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

  }
}

/*
 * Wraps a Java object of the abstract class com/velrara/android/AbstractIntegrationService so that
 * managed callers can use its seven abstract methods. Each override follows the same path. It
 * packs its single argument into a one-slot JNI argument buffer, using a null handle for a null
 * argument. It then calls the Java method by its name and signature through the static _members
 * table and turns the returned local reference into a managed object. The argument is kept
 * reachable until the Java call has returned, and no state is held beyond the wrapped handle and
 * the shared member table.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Android {
    /// <summary>
    /// Binds this type to the Java class name; DoNotGenerateAcw=true means no Android callable
    /// wrapper is emitted, so instances only ever wrap objects created on the Java side.
    /// </summary>
    [global::Android.Runtime.Register ("com/velrara/android/AbstractIntegrationService", DoNotGenerateAcw=true)]
    internal class AbstractIntegrationServiceInvoker : global::Com.Velrara.Android.AbstractIntegrationService {

    /// <summary>
    /// Looks up and caches method IDs by the "name.signature" keys used below; one table serves
    /// every instance of this type.
    /// </summary>
    internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/velrara/android/AbstractIntegrationService", typeof (AbstractIntegrationServiceInvoker));

    /// <summary>
    /// Wraps an existing JNI handle; transfer tells the base constructor whether to take over, copy
    /// or leave that reference.
    /// </summary>
    public AbstractIntegrationServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }

    /// <summary>
    /// Returning the static table ties every instance to the single method-ID cache.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Reports the managed peer type recorded in _members, which is this invoker type.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The JNI signature here must match the Java method exactly, or the method lookup fails when
    /// the call is made.
    /// </summary>
    [global::Android.Runtime.Register ("getControlType", "(Landroid/view/View;)Lcom/velrara/util/ControlType;", "GetGetControlType_Landroid_view_View_Handler")]
    public override unsafe global::Com.Velrara.Util.ControlType GetControlType (global::Android.Views.View p0)
    {
      // The key is the Java name, a dot, then the JNI signature, the form _members uses to find
      // the method.
      const string __id = "getControlType.(Landroid/view/View;)Lcom/velrara/util/ControlType;";

      // One stack slot per Java parameter; it lives only for this call and needs no freeing.
      Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
      // A null View becomes IntPtr.Zero, which Java receives as null.
      __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      try {
        // InvokeAbstractObjectMethod dispatches virtually to the concrete Java override;
        // TransferLocalRef passes the returned local reference to GetObject, which owns and
        // releases it, and a null Java result gives null.
        global::Com.Velrara.Util.ControlType __retval = global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.ControlType>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        return __retval;
      } finally {
        // Keeps p0 alive until the Java call ends, so its handle cannot be released while Java
        // still uses it.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Same steps as GetControlType, but the Java CharSequence result comes back as ICharSequence.
    /// </summary>
    [global::Android.Runtime.Register ("getFormIdentifier", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetFormIdentifier_Landroid_view_View_Handler")]
    public override unsafe global::Java.Lang.ICharSequence GetFormIdentifierFormatted (global::Android.Views.View p0)
    {
      const string __id = "getFormIdentifier.(Landroid/view/View;)Ljava/lang/CharSequence;";

      Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
      __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      try {
        global::Java.Lang.ICharSequence __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        return __retval;
      } finally {
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Identical argument and result handling; only the Java method name in the key differs.
    /// </summary>
    [global::Android.Runtime.Register ("getFormName", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetFormName_Landroid_view_View_Handler")]
    public override unsafe global::Java.Lang.ICharSequence GetFormNameFormatted (global::Android.Views.View p0)
    {
      const string __id = "getFormName.(Landroid/view/View;)Ljava/lang/CharSequence;";

      Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
      __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      try {
        global::Java.Lang.ICharSequence __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        return __retval;
      } finally {
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Again one View argument and a CharSequence result, looked up under getIdentifier.
    /// </summary>
    [global::Android.Runtime.Register ("getIdentifier", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetIdentifier_Landroid_view_View_Handler")]
    public override unsafe global::Java.Lang.ICharSequence GetIdentifierFormatted (global::Android.Views.View p0)
    {
      const string __id = "getIdentifier.(Landroid/view/View;)Ljava/lang/CharSequence;";

      Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
      __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      try {
        global::Java.Lang.ICharSequence __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        return __retval;
      } finally {
        global::System.GC.KeepAlive (p0);
      }
    }

    [global::Android.Runtime.Register ("getName", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetName_Landroid_view_View_Handler")]
    public override unsafe global::Java.Lang.ICharSequence GetNameFormatted (global::Android.Views.View p0)
    {
      const string __id = "getName.(Landroid/view/View;)Ljava/lang/CharSequence;";

      Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
      __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      try {
        global::Java.Lang.ICharSequence __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        return __retval;
      } finally {
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// The only method taking an Activity instead of a View; null handling and result conversion
    /// are unchanged.
    /// </summary>
    [global::Android.Runtime.Register ("getTitleForActivity", "(Landroid/app/Activity;)Ljava/lang/CharSequence;", "GetGetTitleForActivity_Landroid_app_Activity_Handler")]
    public override unsafe global::Java.Lang.ICharSequence GetTitleForActivityFormatted (global::Android.App.Activity p0)
    {
      const string __id = "getTitleForActivity.(Landroid/app/Activity;)Ljava/lang/CharSequence;";

      Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
      __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      try {
        global::Java.Lang.ICharSequence __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        return __retval;
      } finally {
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Last of the CharSequence getters; its key names getValue.
    /// </summary>
    [global::Android.Runtime.Register ("getValue", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetValue_Landroid_view_View_Handler")]
    public override unsafe global::Java.Lang.ICharSequence GetValueFormatted (global::Android.Views.View p0)
    {
      const string __id = "getValue.(Landroid/view/View;)Ljava/lang/CharSequence;";

      Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
      __args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
      try {
        global::Java.Lang.ICharSequence __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        return __retval;
      } finally {
        // As in the other methods, this runs even when the Java call throws.
        global::System.GC.KeepAlive (p0);
      }
    }

    }
}

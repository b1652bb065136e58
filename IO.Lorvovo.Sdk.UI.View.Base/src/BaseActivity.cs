/*
 * Exposes a Java activity base class and its nested companion types to C#, and carries calls both
 * ways across JNI. Calls from C# into Java go through the shared static _members table. It finds
 * each Java method by a key made of the method name and its signature, then invokes it on this
 * object's Java peer. Calls from Java into C# arrive in the static n_ methods. Each Register
 * attribute names a Get...Handler method, which builds the delegate for its n_ method once and
 * caches it. The n_ methods turn raw JNI handles back into managed wrappers and call the matching
 * virtual member, so a C# subclass override runs when Java calls that method.
 */
using System;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Java.Lang;
using Kotlin.Jvm.Internal;
using AndroidX.Fragment.App;
using Android.OS;
using Android.App;
using Android.Content;
using Java.Interop;
using Object = Java.Lang.Object;

namespace IO.Lorvovo.Sdk.UI.View.Base {
// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']"
[global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/base/BaseActivity", DoNotGenerateAcw=true)]
public abstract class BaseActivity : global::AndroidX.AppCompat.App.AppCompatActivity, ICancelable, IInitializable, ILicensable, IPermissionAware
{
	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='getTerminateCondition' and count(parameter)=0]"
	protected abstract global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
		// Java reaches this abstract getter only through the callback that
		// GetGetTerminateConditionHandler supplies, because the getter has no managed body to call
		// directly.
		[global::Android.Runtime.Register("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "GetGetTerminateConditionHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
	protected abstract void Create (global::Android.OS.Bundle? savedInstanceState);

	/// <summary>
	/// Gives the JNI handle of the Java class that _members resolved; new hides the class_ref
	/// inherited from the base wrapper type.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Lets the base wrapper find this class's method table, so base-class helpers can resolve
		// this type's Java methods.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// Used with ThresholdType when a virtual call is made from C#: if the instance's runtime
		// type is a subclass, the call goes non-virtually to this Java class's code. An override
		// that calls base therefore does not loop back into itself.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// The managed type that the threshold check compares against the runtime type of the
		// instance; here it is BaseActivity.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer says whether this wrapper takes over the
	/// reference it is handed or leaves it with the caller.
	/// </summary>
	protected BaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/constructor[@name='BaseActivity' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe BaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the Java peer already exists and activated this managed object,
		// so building another Java object here would bind two Java objects to one instance.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() lets a subclass get an instance of its own Java type, since this
		// abstract Java class cannot be instantiated by itself.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// TransferLocalRef makes the wrapper turn the local reference into its own reference and
		// free the local one.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// The Java constructor runs only after SetHandle, so any callback from that constructor
		// into managed overrides finds this peer already bound.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached in a static field so one delegate serves every instance and stays reachable for as
	/// long as Java holds the native registration built from it.
	/// </summary>
	static Delegate? cb_getTerminateCondition;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute of TerminateCondition; the runtime calls it when a Java
	/// subclass needs the native method bound, and it builds the delegate only on the first
	/// request.
	/// </summary>
	static Delegate GetGetTerminateConditionHandler ()
	{
		if (cb_getTerminateCondition == null)
			cb_getTerminateCondition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminateCondition);
		return cb_getTerminateCondition;
	}

	/// <summary>
	/// JNI gives a local reference that belongs to the calling frame, so the wrapper is looked up
	/// with DoNotTransfer and never frees it.
	/// </summary>
	static IntPtr n_GetTerminateCondition (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java a fresh local reference to the result, which JNI releases when this native
		// method returns.
		return JNIEnv.ToLocalJniHandle (__this.TerminateCondition);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Each cb_ field caches the callback delegate for one overridable method; it stays null until
	/// that method's Get...Handler is first asked for it.
	/// </summary>
	static Delegate? cb_activateCameraPermission;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_cancel;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_cancelWithInvalidLicense;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_cancelWithNotInitialized;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_create_Landroid_os_Bundle_;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_finishCurrentState;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_init_Landroid_app_Activity_;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_openPermissionSettings;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_performOnCreate_Landroid_os_Bundle_;
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate? cb_tryAskCameraPermission;
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Same lazy pattern: the n_ method is wrapped by JNINativeWrapper once and the cached delegate
	/// is reused afterwards.
	/// </summary>
	static Delegate GetActivateCameraPermissionHandler ()
	{
		if (cb_activateCameraPermission == null)
			cb_activateCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActivateCameraPermission);
		return cb_activateCameraPermission;
	}

	/// <summary>
	/// Entry point when Java calls activateCameraPermission on a managed subclass; it looks up the
	/// managed object and calls its virtual method.
	/// </summary>
	static void n_ActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ActivateCameraPermission ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='activateCameraPermission' and count(parameter)=0]"
	[global::Android.Runtime.Register ("activateCameraPermission", "()V", "GetActivateCameraPermissionHandler")]
	public virtual unsafe void ActivateCameraPermission ()
	{
		// The key joins the method name and the JNI signature, which here is no arguments and
		// void. The threshold check chooses a virtual or non-virtual call.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("activateCameraPermission.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='addFragment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='androidx.fragment.app.Fragment'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("addFragment", "(ILandroidx/fragment/app/Fragment;Ljava/lang/String;)V", "")]
	protected unsafe void AddFragment (int containerViewId, global::AndroidX.Fragment.App.Fragment? fragment, string? tag)
	{
		// Makes a Java string local reference that must be freed by hand, because this call is not
		// inside a JNI frame that would free it.
		IntPtr native_tag = JNIEnv.NewString (tag);
		try {
			// The argument block lives on the stack for this call only, so nothing is allocated on
			// the heap per call. Its order must match the signature: int, Fragment, String.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (containerViewId);
			__args [1] = new JniArgumentValue (fragment);
			__args [2] = new JniArgumentValue (native_tag);
			// The call is always non-virtual, so it always runs the Java base implementation. Its
			// Register attribute names no handler, so Java callers cannot reach a C# override of
			// it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addFragment.(ILandroidx/fragment/app/Fragment;Ljava/lang/String;)V", this, __args);
		} finally {
			// Runs even if the Java call throws, so the string reference is not leaked into the
			// thread's local reference table.
			JNIEnv.DeleteLocalRef (native_tag);
			// Keeps the managed fragment wrapper alive until Java returns, so its Java object
			// cannot be released during the call.
			GC.KeepAlive (fragment);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Supplies the cached delegate that binds Java's cancel to n_Cancel for managed subclasses.
	/// </summary>
	static Delegate GetCancelHandler ()
	{
		if (cb_cancel == null)
			cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
		return cb_cancel;
	}

	/// <summary>
	/// The Java caller's reference is borrowed, not owned, so DoNotTransfer stops the wrapper from
	/// deleting it.
	/// </summary>
	static void n_Cancel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Cancel ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='cancel' and count(parameter)=0]"
	[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
	public virtual unsafe void Cancel ()
	{
		// Invokes the Java cancel method; a C# override that calls base ends here and goes
		// non-virtually to the Java code.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for n_CancelWithInvalidLicense the first time it is needed.
	/// </summary>
	static Delegate GetCancelWithInvalidLicenseHandler ()
	{
		if (cb_cancelWithInvalidLicense == null)
			cb_cancelWithInvalidLicense = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelWithInvalidLicense);
		return cb_cancelWithInvalidLicense;
	}

	/// <summary>
	/// Sends Java's cancelWithInvalidLicense to whichever managed override the runtime type
	/// provides.
	/// </summary>
	static void n_CancelWithInvalidLicense (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CancelWithInvalidLicense ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='cancelWithInvalidLicense' and count(parameter)=0]"
	[global::Android.Runtime.Register ("cancelWithInvalidLicense", "()V", "GetCancelWithInvalidLicenseHandler")]
	public virtual unsafe void CancelWithInvalidLicense ()
	{
		// Uses the no-argument void signature; a subclass override that calls base reaches this
		// line.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelWithInvalidLicense.()V", this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for n_CancelWithNotInitialized the first time it is needed.
	/// </summary>
	static Delegate GetCancelWithNotInitializedHandler ()
	{
		if (cb_cancelWithNotInitialized == null)
			cb_cancelWithNotInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelWithNotInitialized);
		return cb_cancelWithNotInitialized;
	}

	/// <summary>
	/// Java-to-C# entry for cancelWithNotInitialized; it resolves this peer and dispatches
	/// virtually.
	/// </summary>
	static void n_CancelWithNotInitialized (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CancelWithNotInitialized ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='cancelWithNotInitialized' and count(parameter)=0]"
	[global::Android.Runtime.Register ("cancelWithNotInitialized", "()V", "GetCancelWithNotInitializedHandler")]
	public virtual unsafe void CancelWithNotInitialized ()
	{
		// Runs the Java implementation through the shared method table keyed by name and
		// signature.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelWithNotInitialized.()V", this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// The delegate type _JniMarshal_PPL_V matches the JNI env pointer, the this pointer, one
	/// object argument and a void return.
	/// </summary>
	static Delegate GetCreate_Landroid_os_Bundle_Handler ()
	{
		if (cb_create_Landroid_os_Bundle_ == null)
			cb_create_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Create_Landroid_os_Bundle_);
		return cb_create_Landroid_os_Bundle_;
	}

	/// <summary>
	/// This is the only path by which Java runs the abstract Create, so every concrete subclass
	/// must implement it.
	/// </summary>
	static void n_Create_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The bundle is looked up without a null-forgiving operator, so Create may receive null
		// when Java passes no bundle.
		var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
		__this.Create (savedInstanceState);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for n_FinishCurrentState the first time it is needed.
	/// </summary>
	static Delegate GetFinishCurrentStateHandler ()
	{
		if (cb_finishCurrentState == null)
			cb_finishCurrentState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishCurrentState);
		return cb_finishCurrentState;
	}

	/// <summary>
	/// Resolves the managed peer and calls the FinishCurrentState override.
	/// </summary>
	static void n_FinishCurrentState (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FinishCurrentState ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='finishCurrentState' and count(parameter)=0]"
	[global::Android.Runtime.Register ("finishCurrentState", "()V", "GetFinishCurrentStateHandler")]
	public virtual unsafe void FinishCurrentState ()
	{
		// Calls the Java finishCurrentState through the virtual or non-virtual path that the
		// threshold check selects.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("finishCurrentState.()V", this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for n_Init_Landroid_app_Activity_, which takes one object argument.
	/// </summary>
	static Delegate GetInit_Landroid_app_Activity_Handler ()
	{
		if (cb_init_Landroid_app_Activity_ == null)
			cb_init_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Landroid_app_Activity_);
		return cb_init_Landroid_app_Activity_;
	}

	/// <summary>
	/// Converts both JNI references, this and the activity argument, into managed wrappers before
	/// it dispatches.
	/// </summary>
	static void n_Init_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Borrows the caller's activity reference with DoNotTransfer, like the this reference.
		var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
		__this.Init (activity);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
	[global::Android.Runtime.Register ("init", "(Landroid/app/Activity;)V", "GetInit_Landroid_app_Activity_Handler")]
	public virtual unsafe void Init (global::Android.App.Activity? activity)
	{
		// The finally block below makes sure the activity wrapper stays reachable even if the Java
		// call throws.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (activity);
			// The signature key tells Java which overload of init to run: the one taking an
			// Activity and returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Landroid/app/Activity;)V", this, __args);
		} finally {
			// Without this, the activity wrapper could be collected once its handle has been
			// copied into the argument block, before Java has used it.
			GC.KeepAlive (activity);
		}
	}

#pragma warning disable 0169
	static Delegate GetOpenPermissionSettingsHandler ()
	{
		if (cb_openPermissionSettings == null)
			cb_openPermissionSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenPermissionSettings);
		return cb_openPermissionSettings;
	}

	static void n_OpenPermissionSettings (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OpenPermissionSettings ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='openPermissionSettings' and count(parameter)=0]"
	[global::Android.Runtime.Register ("openPermissionSettings", "()V", "GetOpenPermissionSettingsHandler")]
	public virtual unsafe void OpenPermissionSettings ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("openPermissionSettings.()V", this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for n_PerformOnCreate_Landroid_os_Bundle_ the first time it is needed.
	/// </summary>
	static Delegate GetPerformOnCreate_Landroid_os_Bundle_Handler ()
	{
		if (cb_performOnCreate_Landroid_os_Bundle_ == null)
			cb_performOnCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PerformOnCreate_Landroid_os_Bundle_);
		return cb_performOnCreate_Landroid_os_Bundle_;
	}

	/// <summary>
	/// Lets Java call a C# override of the protected PerformOnCreate.
	/// </summary>
	static void n_PerformOnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The bundle may be null and is passed through as it is.
		var savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
		__this.PerformOnCreate (savedInstanceState);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='performOnCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register ("performOnCreate", "(Landroid/os/Bundle;)V", "GetPerformOnCreate_Landroid_os_Bundle_Handler")]
	protected virtual unsafe void PerformOnCreate (global::Android.OS.Bundle? savedInstanceState)
	{
		// Follows the same pattern as Init: stack arguments, a virtual invoke, then KeepAlive in
		// finally.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (savedInstanceState);
			// Protected and virtual, so a subclass can extend the Java behaviour and reach it
			// through base.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("performOnCreate.(Landroid/os/Bundle;)V", this, __args);
		} finally {
			// Keeps the bundle wrapper alive until Java has finished with the handle.
			GC.KeepAlive (savedInstanceState);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for n_TryAskCameraPermission the first time it is needed.
	/// </summary>
	static Delegate GetTryAskCameraPermissionHandler ()
	{
		if (cb_tryAskCameraPermission == null)
			cb_tryAskCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TryAskCameraPermission);
		return cb_tryAskCameraPermission;
	}

	/// <summary>
	/// Sends Java's tryAskCameraPermission to the managed override.
	/// </summary>
	static void n_TryAskCameraPermission (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.TryAskCameraPermission ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='tryAskCameraPermission' and count(parameter)=0]"
	[global::Android.Runtime.Register ("tryAskCameraPermission", "()V", "GetTryAskCameraPermissionHandler")]
	public virtual unsafe void TryAskCameraPermission ()
	{
		// Invokes the Java tryAskCameraPermission with no arguments.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("tryAskCameraPermission.()V", this, null);
	}

	/// <summary>
	/// Every member above resolves through this table. It binds the JNI class name to the managed
	/// type and caches method and field lookups by their name-and-signature keys, for example
	/// "init.(Landroid/app/Activity;)V".
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/BaseActivity", typeof (BaseActivity));

	/// <summary>
	/// Makes the Java class's static values available to C#: one compile-time constant and one
	/// static object field.
	/// </summary>
	public static class InterfaceConsts {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/field[@name='PERMISSIONS_REQUEST_CAMERA']"
		[global::Android.Runtime.Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2726;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/field[@name='Companion']"
		[global::Android.Runtime.Register ("Companion")]
		public static PermissionAwareCompanion Companion {
			// Each read goes across JNI, so callers that use Companion often may want to keep the
			// result.
			get {
				// The field key is the field name, a dot, then the JNI type of the field, which
				// here is a nested companion of a different Java type.
				const string __id = "Companion.Lio/lorvovo/sdk/ui/view/base/PermissionAware$Companion;";
				// Reads the static field through BaseActivity's class table; the result is a local
				// reference the caller must dispose of or transfer.
				var __v = BaseActivity._members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to the wrapper lookup, so no
				// reference is left behind after the read.
				return global::Java.Lang.Object.GetObject<PermissionAwareCompanion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity.Companion']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseActivity$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for the nested companion's Java type, taken from its own _members table and
		/// not from the outer class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the companion's own member table, so its method lookups do not mix with
			// those of the outer activity class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Threshold class for the companion type; the class is sealed, so an instance's
			// runtime type always matches it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type used in the threshold check; it is always Companion, because the
			// class cannot be subclassed.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java companion object; only code in this assembly can use it.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity.Companion']/constructor[@name='BaseActivity.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already bound, just as the
			// BaseActivity constructor does.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block below keeps the marker argument alive while both construction
			// steps run.
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_constructor_marker);
				// Uses the constructor signature that takes the marker, so the marker must be
				// placed in __args before this call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before the constructor runs, for the
				// same reason as in BaseActivity.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until Java construction has finished with its
				// handle.
				GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity.Companion']/method[@name='forceCloseInternal' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("forceCloseInternal", "(Landroid/content/Context;Ljava/lang/Class;Z)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe void ForceCloseInternal (global::Android.Content.Context? context, global::Java.Lang.Class? clazz, bool keepResult)
		{
			// Called non-virtually, so it always runs the Java companion's implementation no
			// matter what the runtime type is.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				// The Java type parameter T is erased, so callers pass a raw Class object; nothing
				// on the managed side checks it.
				__args [1] = new JniArgumentValue (clazz);
				// The bool is sent as a JNI boolean in the third position, matching the Z in the
				// signature.
				__args [2] = new JniArgumentValue (keepResult);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("forceCloseInternal.(Landroid/content/Context;Ljava/lang/Class;Z)V", this, __args);
			} finally {
				// Keeps the context and class wrappers alive until the call returns. keepResult is
				// a value type and needs no such protection.
				GC.KeepAlive (context);
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Member table for the nested Java class, keyed by its name with the dollar sign used for
		/// nested classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/BaseActivity$Companion", typeof (Companion));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/interface[@name='BaseActivity.RtuCompanion']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseActivity$RtuCompanion", "", "IO.Lorvovo.Sdk.UI.View.Base.BaseActivity/IRtuCompanionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R extends io.lorvovo.sdk.ui.LorvovoActivityResult<?>"})]
	protected internal interface IRtuCompanion : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/interface[@name='BaseActivity.RtuCompanion']/method[@name='extractResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/LorvovoActivityResult;", "GetExtractResult_ILandroid_content_Intent_Handler:IO.Lorvovo.Sdk.UI.View.Base.BaseActivity/IRtuCompanionInvoker, Lorvovo.SDK.Base.UI")]
		global::Java.Lang.Object? ExtractResult (int resultCode, global::Android.Content.Intent? data);
	}

	/// <summary>
	/// Marked so that no Java wrapper class is produced for this type; it only wraps Java objects
	/// that already implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseActivity$RtuCompanion", DoNotGenerateAcw = true)]
	internal class IRtuCompanionInvoker : global::Java.Lang.Object, IRtuCompanion {
		/// <summary>
		/// A global reference to the concrete class of the wrapped object. This wrapper owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class handle, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's member table, which is keyed by the interface's JNI name.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Uses the wrapped object's concrete class as the threshold, not the interface, since
			// an interface has no implementation to call non-virtually.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type used in the threshold check is IRtuCompanionInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object already bound to the handle when there is one; otherwise the
		/// runtime wraps the handle in this invoker.
		/// </summary>
		public static new IRtuCompanion? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRtuCompanion> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong type throws
			// InvalidCastException before any wrapper holds it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.base.BaseActivity.RtuCompanion"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose call skip the delete, so
			// the global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base class releases the object
			// reference itself.
			base.Dispose (disposing);
		}

		public IRtuCompanionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Asks Java for the object's runtime class so method lookups resolve against the
			// concrete implementation.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global reference is needed because the local one becomes invalid once the current
			// JNI frame ends, while the wrapper may live much longer.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is freed at once, so the constructor leaves only the
			// global reference behind.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls of extractResult on a C# implementation of the interface.
		/// </summary>
		static Delegate? cb_extractResult_ILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetExtractResult_ILandroid_content_Intent_Handler ()
		{
			// The delegate type _JniMarshal_PPIL_L matches the env, this, an int, an object and an
			// object return.
			if (cb_extractResult_ILandroid_content_Intent_ == null)
				cb_extractResult_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ExtractResult_ILandroid_content_Intent_);
			return cb_extractResult_ILandroid_content_Intent_;
		}

		static IntPtr n_ExtractResult_ILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int resultCode, IntPtr native_data)
		{
			// Resolves to whatever managed object implements IRtuCompanion for this handle, which
			// may be a C# class and not the invoker.
			var __this = global::Java.Lang.Object.GetObject<IRtuCompanion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			// The returned wrapper becomes a new local reference for Java; a null result goes back
			// as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.ExtractResult (resultCode, data));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; zero means it has not been looked up yet. The ID
		/// stays valid while the global class reference keeps the class loaded.
		/// </summary>
		IntPtr id_extractResult_ILandroid_content_Intent_;
		public unsafe global::Java.Lang.Object? ExtractResult (int resultCode, global::Android.Content.Intent? data)
		{
			// The lookup is done once per invoker, against the concrete class, using the erased
			// return type from the signature.
			if (id_extractResult_ILandroid_content_Intent_ == IntPtr.Zero)
				id_extractResult_ILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "extractResult", "(ILandroid/content/Intent;)Lio/lorvovo/sdk/ui/LorvovoActivityResult;");
			// Uses JValue entries in the order the signature gives: int result code, then the
			// Intent.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (resultCode);
			__args [1] = new JValue (data);
			// The wrapper takes over the returned local reference; because the generic result type
			// is erased, callers receive Java.Lang.Object and must cast it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_extractResult_ILandroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for the interface; it gives java_class_ref and ThresholdType, while the
		/// method calls use class_ref.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/BaseActivity$RtuCompanion", typeof (IRtuCompanionInvoker));
	}
}
}

/*
 * Managed peer for a Java abstract class whose instances answer questions about Android views and
 * activities: control type, form and field identifiers, names, values, titles and whether input is
 * a password. Calls run in two directions. When Java calls an abstract or overridable method, the
 * runtime asks the connector named in that method's Register attribute for a delegate; the
 * connector's n_ method turns the raw JNI handles into managed peers, calls the override, and
 * turns the result back into a JNI value. Virtual members with a Java body go the other way and
 * invoke the Java implementation through the shared _members table. The string-returning helpers
 * wrap the ICharSequence overrides and keep null as null.
 */
using System;
 
using Android.Runtime;
using Java.Interop;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.App;
using Java.Lang;
 
namespace Com.Velrara.Android
{   
    /// <summary>
    /// DoNotGenerateAcw = true stops the build from producing a Java callable wrapper for this
    /// type, so the Java class named here must exist on the Java side; the name must match that
    /// class exactly or JNI lookups fail.
    /// </summary>
    [Register ("com/velrara/android/AbstractIntegrationService", DoNotGenerateAcw = true)]
    public abstract class AbstractIntegrationService : Java.Lang.Object
    {
        /// <summary>
        /// Single lookup table shared by every member of this class: it holds the Java class
        /// reference and resolves instance methods by "name.signature" keys, so each key string
        /// below must match the Java method's name and JNI signature character for character.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/AbstractIntegrationService", typeof (AbstractIntegrationService));

        /// <summary>
        /// Each cb_ field caches the delegate built by its matching Get...Handler; it stays null
        /// until the runtime first asks for that handler, then the same delegate is returned on
        /// later requests.
        /// </summary>
        static Delegate cb_getControlType_Landroid_view_View_;
        static Delegate cb_getFormIdentifier_Landroid_view_View_;
        static Delegate cb_getFormName_Landroid_view_View_;
        static Delegate cb_getIdentifier_Landroid_view_View_;
        static Delegate cb_getInstrumentationPermitted_Landroid_view_View_;
        static Delegate cb_getName_Landroid_view_View_;
        static Delegate cb_getTitleForActivity_Landroid_app_Activity_;
        static Delegate cb_getValue_Landroid_view_View_;
        static Delegate cb_getValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJ;
        static Delegate cb_isPassword_Landroid_view_View_;
        static Delegate cb_isPasswordInputType_I;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared lookup table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this peer binds,
        /// which the Java.Lang.Object base uses when deciding how to dispatch calls for this object
        /// and its subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer tells the base
        /// class whether this peer takes over the reference or leaves it with the caller.
        /// </summary>
        protected AbstractIntegrationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe AbstractIntegrationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java side has already created and bound this peer, so
            // creating a second Java object would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed rather than this class so a managed subclass gets an instance of
            // its own Java type; the handle is stored before FinishCreateInstance runs the
            // no-argument Java constructor, so any callback made during construction can already
            // find this peer.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Abstract: every concrete subclass must supply the control type for a view, and Java
        /// reaches that override only through the connector below.
        /// </summary>
        [Register ("getControlType", "(Landroid/view/View;)Lcom/velrara/util/ControlType;", "GetGetControlType_Landroid_view_View_Handler")]
        public abstract Com.Velrara.Util.ControlType GetControlType (View p0);

        /// <summary>
        /// Connector named in the Register attribute above; the Func signature (env, this, view) →
        /// result handle mirrors the JNI signature
        /// (Landroid/view/View;)Lcom/velrara/util/ControlType;.
        /// </summary>
        static Delegate GetGetControlType_Landroid_view_View_Handler ()
        {
            if (cb_getControlType_Landroid_view_View_ == null)
                cb_getControlType_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetControlType_Landroid_view_View_);
            return cb_getControlType_Landroid_view_View_;
        }

        static IntPtr n_GetControlType_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer on both lookups: the Java caller still owns the this and view
            // references, so the wrappers must not release them.
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned as a new local reference, which the Java caller
            // receives.
            return JNIEnv.ToLocalJniHandle (service.GetControlType (view));
        }

        /// <summary>
        /// Returns ICharSequence so overrides can hand back styled text; GetFormIdentifier below
        /// offers a plain string view of the same call.
        /// </summary>
        [Register ("getFormIdentifier", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetFormIdentifier_Landroid_view_View_Handler")]
        public abstract ICharSequence GetFormIdentifierFormatted (View p0);

        static Delegate GetGetFormIdentifier_Landroid_view_View_Handler ()
        {
            if (cb_getFormIdentifier_Landroid_view_View_ == null)
                cb_getFormIdentifier_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFormIdentifier_Landroid_view_View_);
            return cb_getFormIdentifier_Landroid_view_View_;
        }

        static IntPtr n_GetFormIdentifier_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            // CharSequence.ToLocalJniHandle turns the managed ICharSequence into a Java
            // CharSequence local reference for the caller.
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (service.GetFormIdentifierFormatted (view));
        }

        /// <summary>
        /// Calls the overridable Formatted method from managed code; for example, a result with
        /// text "login" becomes the string "login", and a null result stays null rather than
        /// throwing.
        /// </summary>
        public string GetFormIdentifier (View p0)
        {
            ICharSequence x = GetFormIdentifierFormatted (p0);

            return x == null ? null : x.ToString();
        }

        /// <summary>
        /// Same pattern as the form identifier: abstract CharSequence override, connector, and
        /// string wrapper.
        /// </summary>
        [Register ("getFormName", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetFormName_Landroid_view_View_Handler")]
        public abstract ICharSequence GetFormNameFormatted (View p0);

        static Delegate GetGetFormName_Landroid_view_View_Handler ()
        {
            if (cb_getFormName_Landroid_view_View_ == null)
                cb_getFormName_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFormName_Landroid_view_View_);
            return cb_getFormName_Landroid_view_View_;
        }

        static IntPtr n_GetFormName_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (service.GetFormNameFormatted (view));
        }

        public string GetFormName (View p0)
        {
            ICharSequence x = GetFormNameFormatted (p0);

            return x == null ? null : x.ToString();
        }

        /// <summary>
        /// Same pattern again, for the view's own identifier rather than its form's.
        /// </summary>
        [Register ("getIdentifier", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetIdentifier_Landroid_view_View_Handler")]
        public abstract ICharSequence GetIdentifierFormatted (View p0);

        static Delegate GetGetIdentifier_Landroid_view_View_Handler ()
        {
            if (cb_getIdentifier_Landroid_view_View_ == null)
                cb_getIdentifier_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIdentifier_Landroid_view_View_);
            return cb_getIdentifier_Landroid_view_View_;
        }

        static IntPtr n_GetIdentifier_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (service.GetIdentifierFormatted (view));
        }

        public string GetIdentifier (View p0)
        {
            ICharSequence x = GetIdentifierFormatted (p0);

            return x == null ? null : x.ToString();
        }

        /// <summary>
        /// Connector for GetInstrumentationPermitted; it sits before the method it serves, but the
        /// runtime finds it by the name in the Register attribute, so order in the class does not
        /// matter.
        /// </summary>
        static Delegate GetGetInstrumentationPermitted_Landroid_view_View_Handler ()
        {
            if (cb_getInstrumentationPermitted_Landroid_view_View_ == null)
                cb_getInstrumentationPermitted_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInstrumentationPermitted_Landroid_view_View_);
            return cb_getInstrumentationPermitted_Landroid_view_View_;
        }

        static IntPtr n_GetInstrumentationPermitted_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // When Java calls getInstrumentationPermitted on an object whose managed class
            // overrides it, this route runs the override instead of the Java body.
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (service.GetInstrumentationPermitted (view));
        }

        /// <summary>
        /// Virtual rather than abstract: unless a subclass overrides it, the call goes to the Java
        /// implementation.
        /// </summary>
        [Register ("getInstrumentationPermitted", "(Landroid/view/View;)Lcom/velrara/android/InstrumentationType;", "GetGetInstrumentationPermitted_Landroid_view_View_Handler")]
        public virtual unsafe InstrumentationType GetInstrumentationPermitted (View p0)
        {
            // One stack-allocated argument slot; a null view is sent as a null JNI reference
            // rather than failing on p0.Handle.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
            // TransferLocalRef hands the returned local reference to the wrapper, which releases
            // it, so no local references pile up across repeated calls.
            return Java.Lang.Object.GetObject<InstrumentationType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInstrumentationPermitted.(Landroid/view/View;)Lcom/velrara/android/InstrumentationType;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same abstract CharSequence pattern, for a view's name.
        /// </summary>
        [Register ("getName", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetName_Landroid_view_View_Handler")]
        public abstract ICharSequence GetNameFormatted (View p0);

        static Delegate GetGetName_Landroid_view_View_Handler ()
        {
            if (cb_getName_Landroid_view_View_ == null)
                cb_getName_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetName_Landroid_view_View_);
            return cb_getName_Landroid_view_View_;
        }

        static IntPtr n_GetName_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (service.GetNameFormatted (view));
        }

        public string GetName (View p0)
        {
            ICharSequence x = GetNameFormatted (p0);

            return x == null ? null : x.ToString();
        }

        /// <summary>
        /// Takes an Activity rather than a View: the title asked for belongs to a whole screen.
        /// </summary>
        [Register ("getTitleForActivity", "(Landroid/app/Activity;)Ljava/lang/CharSequence;", "GetGetTitleForActivity_Landroid_app_Activity_Handler")]
        public abstract ICharSequence GetTitleForActivityFormatted (Activity p0);

        static Delegate GetGetTitleForActivity_Landroid_app_Activity_Handler ()
        {
            if (cb_getTitleForActivity_Landroid_app_Activity_ == null)
                cb_getTitleForActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTitleForActivity_Landroid_app_Activity_);
            return cb_getTitleForActivity_Landroid_app_Activity_;
        }

        static IntPtr n_GetTitleForActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Activity handle is wrapped without taking ownership, as with the views in the
            // other connectors.
            Activity activity = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (service.GetTitleForActivityFormatted (activity));
        }

        public string GetTitleForActivity (Activity p0)
        {
            ICharSequence x = GetTitleForActivityFormatted (p0);

            return x == null ? null : x.ToString();
        }

        /// <summary>
        /// Same abstract CharSequence pattern, for a view's current value.
        /// </summary>
        [Register ("getValue", "(Landroid/view/View;)Ljava/lang/CharSequence;", "GetGetValue_Landroid_view_View_Handler")]
        public abstract ICharSequence GetValueFormatted (View p0);

        static Delegate GetGetValue_Landroid_view_View_Handler ()
        {
            if (cb_getValue_Landroid_view_View_ == null)
                cb_getValue_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Landroid_view_View_);
            return cb_getValue_Landroid_view_View_;
        }

        static IntPtr n_GetValue_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (service.GetValueFormatted (view));
        }

        public string GetValue (View p0)
        {
            ICharSequence x = GetValueFormatted (p0);

            return x == null ? null : x.ToString();
        }

        /// <summary>
        /// The Func type lists six entries because the Java method takes four arguments after env
        /// and this: two object handles, an int (I) and a long (J).
        /// </summary>
        static Delegate GetGetValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJHandler ()
        {
            if (cb_getValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
                cb_getValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, long, IntPtr>) n_GetValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJ);
            return cb_getValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJ;
        }

        /// <summary>
        /// Primitive arguments arrive unchanged: a Java call with position 3 and id 42L reaches
        /// this method as p2 = 3 and p3 = 42 with no conversion.
        /// </summary>
        static IntPtr n_GetValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AdapterView adapterView = Java.Lang.Object.GetObject<AdapterView> (native_p0, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The override returns a .NET string, so JNIEnv.NewString builds the Java String
            // handed back to the caller.
            return JNIEnv.NewString (service.GetValueForAdapterView (adapterView, view, p2, p3));
        }

        [Register ("getValueForAdapterView", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)Ljava/lang/String;", "GetGetValueForAdapterView_Landroid_widget_AdapterView_Landroid_view_View_IJHandler")]
        public virtual unsafe string GetValueForAdapterView (AdapterView p0, View p1, int p2, long p3)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [4];
            args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
            args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
            args [2] = new JniArgumentValue (p2);
            args [3] = new JniArgumentValue (p3);
            // JNIEnv.GetString copies the Java String into a .NET string and, with
            // TransferLocalRef, releases the local reference; a null Java result comes back as
            // null.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getValueForAdapterView.(Landroid/widget/AdapterView;Landroid/view/View;IJ)Ljava/lang/String;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetIsPassword_Landroid_view_View_Handler ()
        {
            if (cb_isPassword_Landroid_view_View_ == null)
                cb_isPassword_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPassword_Landroid_view_View_);
            return cb_isPassword_Landroid_view_View_;
        }

        /// <summary>
        /// Boolean results need no handle conversion and go straight back to Java.
        /// </summary>
        static bool n_IsPassword_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View> (native_p0, JniHandleOwnership.DoNotTransfer);
            return service.IsPassword (view);
        }

        [Register ("isPassword", "(Landroid/view/View;)Z", "GetIsPassword_Landroid_view_View_Handler")]
        public virtual unsafe bool IsPassword (View p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
            // Calls the Java isPassword body; a managed override replaces it when Java calls
            // through the connector above.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPassword.(Landroid/view/View;)Z", this, args);
        }

        static Delegate GetIsPasswordInputType_IHandler ()
        {
            if (cb_isPasswordInputType_I == null)
                cb_isPasswordInputType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsPasswordInputType_I);
            return cb_isPasswordInputType_I;
        }

        /// <summary>
        /// Only the int argument and the peer lookup are needed; the input type value is passed
        /// through untouched.
        /// </summary>
        static bool n_IsPasswordInputType_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            AbstractIntegrationService service = Java.Lang.Object.GetObject<AbstractIntegrationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.IsPasswordInputType (p0);
        }

        /// <summary>
        /// Protected, so managed code outside the class hierarchy cannot call it, yet Java can
        /// still reach a subclass override through the connector above.
        /// </summary>
        [Register ("isPasswordInputType", "(I)Z", "GetIsPasswordInputType_IHandler")]
        protected virtual unsafe bool IsPasswordInputType (int p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (p0);
            // Looked up by the exact key "isPasswordInputType.(I)Z"; renaming the Java method or
            // changing its parameter type breaks this call.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPasswordInputType.(I)Z", this, args);
        }
    }


}

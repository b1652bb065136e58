/*
 * Binds a Java wrapper class around a View.IOnFocusChangeListener, built the same way as the click
 * wrapper. A constructor creates the Java object from a listener, the static
 * IsOriginalListenerPresent and Unwrap calls act on a View, and managed code can override
 * OnFocusChange. Java calls onFocusChange through the cached callback delegate, which maps the
 * handles to managed objects and calls the virtual OnFocusChange with the focus flag unchanged.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Velrara.Android.Automatic
{
    [Register("com/velrara/android/automatic/OnFocusChangeWrapper", DoNotGenerateAcw = true)]
    public class OnFocusChangeWrapper : Java.Lang.Object, View.IOnFocusChangeListener, IJavaObject, IDisposable, IWrappedListener
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/automatic/OnFocusChangeWrapper", typeof(OnFocusChangeWrapper));

        /// <summary>
        /// Cached native callback for onFocusChange, built on first use by the handler getter and
        /// shared by all instances.
        /// </summary>
        private static Delegate cb_onFocusChange_Landroid_view_View_Z;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object, including for managed subclasses.
        /// </summary>
        protected OnFocusChangeWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/view/View$OnFocusChangeListener;)V", "")]
        public unsafe OnFocusChangeWrapper(View.IOnFocusChangeListener listener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A listener that is not a Java.Lang.Object throws InvalidCastException in this cast,
            // and a null listener is passed as a Java null.
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/view/View$OnFocusChangeListener;)V", GetType(), args);
            // Set between the two phases so that the Java constructor in FinishCreateInstance runs
            // on this object.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/view/View$OnFocusChangeListener;)V", this, args);
            GC.KeepAlive(listener);
        }

        [Register("isOriginalListenerPresent", "(Landroid/view/View;)Z", "")]
        public static unsafe bool IsOriginalListenerPresent(View view)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            // The view is passed as a raw handle, with null sent as a Java null, and Java's
            // boolean answer is returned unchanged.
            bool result = _members.StaticMethods.InvokeBooleanMethod("isOriginalListenerPresent.(Landroid/view/View;)Z", args);
            GC.KeepAlive(view);
            return result;
        }

        private static Delegate GetOnFocusChange_Landroid_view_View_ZHandler()
        {
            if (cb_onFocusChange_Landroid_view_View_Z == null)
            {
                cb_onFocusChange_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_OnFocusChange_Landroid_view_View_Z));
            }
            return cb_onFocusChange_Landroid_view_View_Z;
        }

        /// <summary>
        /// Called from Java with the focus flag as a plain bool. The handles are mapped without
        /// taking ownership, and the virtual OnFocusChange is called so that a managed override
        /// receives the event.
        /// </summary>
        private static void n_OnFocusChange_Landroid_view_View_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool hasFocus)
        {
            OnFocusChangeWrapper wrapper = Java.Lang.Object.GetObject<OnFocusChangeWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
            wrapper.OnFocusChange(view, hasFocus);
        }

        [Register("onFocusChange", "(Landroid/view/View;Z)V", "GetOnFocusChange_Landroid_view_View_ZHandler")]
        public virtual unsafe void OnFocusChange(View view, bool hasFocus)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            // Marshaled as the JNI boolean in the Z position of the signature.
            args[1] = new JniArgumentValue(hasFocus);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onFocusChange.(Landroid/view/View;Z)V", this, args);
            GC.KeepAlive(view);
        }

        [Register("unwrap", "(Landroid/view/View;)V", "")]
        public static unsafe void Unwrap(View view)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            // The view is kept alive until the static Java call returns.
            _members.StaticMethods.InvokeVoidMethod("unwrap.(Landroid/view/View;)V", args);
            GC.KeepAlive(view);
        }
    }
}

/*
 * Binds a Java click-listener wrapper class that is built from a View.IOnClickListener, optionally
 * with a Dialog, and that managed code can subclass. The public constructors create the Java
 * object in two phases, passing the listener and dialog handles. The static
 * IsOriginalListenerPresent and Unwrap act on a View through the Java class. OnClick works in both
 * directions: managed calls invoke the Java method virtually, and Java calls arrive through the
 * lazily built callback delegate. That delegate finds the managed peer and calls its OnClick, so a
 * managed override receives the clicks.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Velrara.Android.Automatic
{
    [Register("com/velrara/android/automatic/OnClickWrapper", DoNotGenerateAcw = true)]
    public class OnClickWrapper : Java.Lang.Object, View.IOnClickListener, IJavaObject, IDisposable, IWrappedListener
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/automatic/OnClickWrapper", typeof(OnClickWrapper));

        /// <summary>
        /// Cached native callback for onClick, created by the handler method named in OnClick's
        /// Register attribute and shared by all instances.
        /// </summary>
        private static Delegate cb_onClick_Landroid_view_View_;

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
        /// Used by the runtime to wrap an existing Java object, for this class and for managed
        /// subclasses alike.
        /// </summary>
        protected OnClickWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/view/View$OnClickListener;)V", "")]
        public unsafe OnClickWrapper(View.IOnClickListener listener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java object is already bound to this peer, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The listener is cast to Java.Lang.Object to get its handle, so a listener that is
            // not a Java-bound object throws InvalidCastException; null is passed as a Java null.
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            // Passing GetType() lets a managed subclass be created with its own registered Java
            // class.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/view/View$OnClickListener;)V", GetType(), args);
            // Handle must be set between the two phases so that FinishCreateInstance runs the Java
            // constructor on this object.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/view/View$OnClickListener;)V", this, args);
            GC.KeepAlive(listener);
        }

        [Register(".ctor", "(Landroid/view/View$OnClickListener;Landroid/app/Dialog;)V", "")]
        public unsafe OnClickWrapper(View.IOnClickListener listener, Dialog dialog)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            // A null dialog reaches Java as a null reference.
            args[1] = new JniArgumentValue(dialog == null ? IntPtr.Zero : dialog.Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/view/View$OnClickListener;Landroid/app/Dialog;)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/view/View$OnClickListener;Landroid/app/Dialog;)V", this, args);
            GC.KeepAlive(listener);
            GC.KeepAlive(dialog);
        }

        [Register("isOriginalListenerPresent", "(Landroid/view/View;)Z", "")]
        public static unsafe bool IsOriginalListenerPresent(View view)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            bool result = _members.StaticMethods.InvokeBooleanMethod("isOriginalListenerPresent.(Landroid/view/View;)Z", args);
            GC.KeepAlive(view);
            return result;
        }

        private static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
            {
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnClick_Landroid_view_View_));
            }
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// Entry point for Java: maps the receiver and view handles to managed objects without
        /// owning them, then calls the virtual OnClick so that a managed override handles the
        /// click.
        /// </summary>
        private static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            OnClickWrapper wrapper = Java.Lang.Object.GetObject<OnClickWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View view = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
            wrapper.OnClick(view);
        }

        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(View view)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            // Unless the method is overridden, managed calls run the Java class's onClick on this
            // object's handle.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onClick.(Landroid/view/View;)V", this, args);
            GC.KeepAlive(view);
        }

        [Register("unwrap", "(Landroid/view/View;)V", "")]
        public static unsafe void Unwrap(View view)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("unwrap.(Landroid/view/View;)V", args);
            GC.KeepAlive(view);
        }
    }
}

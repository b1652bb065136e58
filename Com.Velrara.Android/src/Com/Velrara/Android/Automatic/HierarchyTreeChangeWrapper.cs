/*
 * Exposes a Java hierarchy-change listener class to managed code through the shared _members peer
 * table. Each member forwards to the Java method of the same registered name, and views travel as
 * raw JNI handles. Static Wrap takes a ViewGroup and a boolean flag and returns the Java method's
 * boolean result, while static Unwrap takes only the ViewGroup. The two instance callbacks call
 * the Java implementation directly, and the class keeps no managed state of its own.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Velrara.Android.Automatic
{
    [Register("com/velrara/android/automatic/HierarchyTreeChangeWrapper", DoNotGenerateAcw = true)]
    public sealed class HierarchyTreeChangeWrapper : Java.Lang.Object, ViewGroup.IOnHierarchyChangeListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// Peer metadata for the Java class; the class handle and every method lookup below go
        /// through it, and as a static readonly field it is set before any member runs.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/android/automatic/HierarchyTreeChangeWrapper", typeof(HierarchyTreeChangeWrapper));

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
        /// This is the only constructor and it is internal, so code outside this assembly gets
        /// instances only by wrapping existing Java objects; transfer decides whether this peer
        /// takes over the handle's reference.
        /// </summary>
        internal HierarchyTreeChangeWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("onChildViewAdded", "(Landroid/view/View;Landroid/view/View;)V", "")]
        public unsafe void OnChildViewAdded(View parent, View child)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null view reaches Java as a null reference instead of failing here.
            args[0] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
            args[1] = new JniArgumentValue(child == null ? IntPtr.Zero : child.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("onChildViewAdded.(Landroid/view/View;Landroid/view/View;)V", this, args);
            // Keeps both managed views reachable until the native call has returned, so their
            // handles stay valid while Java uses them.
            GC.KeepAlive(parent);
            GC.KeepAlive(child);
        }

        [Register("onChildViewRemoved", "(Landroid/view/View;Landroid/view/View;)V", "")]
        public unsafe void OnChildViewRemoved(View parent, View child)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
            args[1] = new JniArgumentValue(child == null ? IntPtr.Zero : child.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("onChildViewRemoved.(Landroid/view/View;Landroid/view/View;)V", this, args);
            GC.KeepAlive(parent);
            GC.KeepAlive(child);
        }

        [Register("unwrap", "(Landroid/view/ViewGroup;)V", "")]
        public static unsafe void Unwrap(ViewGroup viewGroup)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(viewGroup == null ? IntPtr.Zero : viewGroup.Handle);
            _members.StaticMethods.InvokeVoidMethod("unwrap.(Landroid/view/ViewGroup;)V", args);
            GC.KeepAlive(viewGroup);
        }

        [Register("wrap", "(Landroid/view/ViewGroup;Z)Z", "")]
        public static unsafe bool Wrap(ViewGroup viewGroup, bool flag)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(viewGroup == null ? IntPtr.Zero : viewGroup.Handle);
            // Marshaled as a JNI boolean, the Z in the method signature.
            args[1] = new JniArgumentValue(flag);
            bool result = _members.StaticMethods.InvokeBooleanMethod("wrap.(Landroid/view/ViewGroup;Z)Z", args);
            GC.KeepAlive(viewGroup);
            return result;
        }
    }
}

/*
 * Wraps existing Java LicensePlateNavigationEvent objects in a concrete managed type; both
 * overrides answer from one static member table.
 */
using Android.Runtime;
using JniPeerMembers = Java.Interop.JniPeerMembers;
using System;
using System.Diagnostics;
using System.ComponentModel;


namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{

    /// <summary>
    /// DoNotGenerateAcw stops a Java callable wrapper from being built, since this type only wraps
    /// objects that Java already created.
    /// </summary>
    [Register("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateNavigationEvent", DoNotGenerateAcw=true)]
    internal class LicensePlateNavigationEventInvoker : LicensePlateNavigationEvent {

        /// <summary>
        /// The base stores the handle, and transfer decides whether this wrapper takes over the JNI
        /// reference.
        /// </summary>
        public LicensePlateNavigationEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateNavigationEvent", typeof (LicensePlateNavigationEventInvoker));

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            // Returns the managed peer type recorded in _members for the registered Java class.
            get { return _members.ManagedPeerType; }
        }
    }
}

/*
 * Wraps a Java MrzNavigationEvent object in a concrete managed class, so Java instances of that
 * type can be used from C#. Member lookups go through one static peer-member table tied to the
 * Java class name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {
    [Register ("io/lorvovo/sdk/ui/view/mrz/MrzNavigationEvent", DoNotGenerateAcw=true)]
    internal class MrzNavigationEventInvoker : MrzNavigationEvent {
        /// <summary>
        /// Built once for the type; both property overrides below read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MrzNavigationEvent", typeof (MrzNavigationEventInvoker));

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            // Reports this invoker as the managed type for member dispatch.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides how ownership of the handle is
        /// treated.
        /// </summary>
        public MrzNavigationEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
    }
}

/*
 * Binds a Java dictionary type that derives from EnclosedContent and declares no PDF-level members
 * of its own. Everything callers use on it comes from the base class; this file only supplies the
 * peer plumbing to create a new Java instance or wrap an existing one.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Peldavel.Android.Pdfwriter {

	/// <summary>
	/// Binds the Java Dictionary class; DoNotGenerateAcw means no wrapper class is produced for
	/// this type itself.
	/// </summary>
	[Register ("peldavel/android/pdfwriter/Dictionary", DoNotGenerateAcw = true)]
	public class Dictionary : EnclosedContent {

		/// <summary>
		/// Keyed to the Java Dictionary class, so the class reference and method ids looked up
		/// through it belong to that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/Dictionary", typeof (Dictionary));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object for the runtime; transfer decides whether javaReference is
		/// taken over.
		/// </summary>
		protected Dictionary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Dictionary () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A set Handle means Java created the object first, so no second one is made;
			// otherwise GetType() ensures a subclass gets its own Java class.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
#pragma warning restore 1591

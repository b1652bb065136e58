/*
 * Wraps a Java page-collection object so C# code can create it, count and fetch pages, add a new
 * page and trigger rendering. Calls from C# go out through _members.InstanceMethods, keyed by a
 * Java method name joined to its JNI signature. Calls from Java into a C# subclass come back
 * through the static n_ methods. Their delegates are built lazily by the Get...Handler methods
 * named in each Register attribute. Every path shares the single static _members table, which
 * binds the Java class name to this managed type.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Peldavel.Android.Pdfwriter {
	/// <summary>
	/// Managed peer for the Java class peldavel/android/pdfwriter/Pages; each member forwards to the
	/// Java method named in its Register attribute, and overrides made in C# are reached from Java
	/// through the n_ callbacks.
	/// </summary>
	[Register ("peldavel/android/pdfwriter/Pages", DoNotGenerateAcw=true)]
	public class Pages : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle looked up through _members; declared new so code in this type gets this
		/// class rather than the base class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the Java class and the
			// managed type reported to the runtime for this peer stay in step.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected Pages (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "(Lcrl/android/pdfwriter/PDFDocument;II)V", "")]
		public unsafe Pages (global::Peldavel.Android.Pdfwriter.PDFDocument document, int pageWidth, int pageHeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second one here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument block lives on the stack only for this constructor call; its order must
				// match the signature string, with the document first and then the two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null document is passed to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue ((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
				__args [1] = new JniArgumentValue (pageWidth);
				__args [2] = new JniArgumentValue (pageHeight);
				// Start allocates the Java object and Finish runs its constructor; the handle is
				// set in between so the constructor already runs against this bound peer, and
				// TransferLocalRef lets the wrapper take over the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcrl/android/pdfwriter/PDFDocument;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcrl/android/pdfwriter/PDFDocument;II)V", this, __args);
			} finally {
				// Only the document's raw handle went into the argument block, so this keeps the
				// managed wrapper, and with it that handle, alive until the JNI calls return.
				global::System.GC.KeepAlive (document);
			}
		}

		/// <summary>
		/// Cached callback delegate, created on the first request and then reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the native__this reference belongs to the Java caller; the
			// wrapper only borrows it to find the C# object.
			Pages __this = global::Java.Lang.Object.GetObject<Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		public virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// No arguments are passed, so the argument pointer is null; the int comes straight
				// back from the Java getCount.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);
			}
		}

		static Delegate cb_getIndirectObject;
#pragma warning disable 0169
		static Delegate GetGetIndirectObjectHandler ()
		{
			if (cb_getIndirectObject == null)
				cb_getIndirectObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndirectObject);
			return cb_getIndirectObject;
		}

		static IntPtr n_GetIndirectObject (IntPtr jnienv, IntPtr native__this)
		{
			Pages __this = global::Java.Lang.Object.GetObject<Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.IndirectObject);
		}
#pragma warning restore 0169

		public virtual unsafe global::Peldavel.Android.Pdfwriter.IndirectObject IndirectObject {
			[Register ("getIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetGetIndirectObjectHandler")]
			get {
				// TransferLocalRef lets the returned wrapper take over the local reference
				// produced by the Java call.
				return global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.IndirectObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIndirectObject.()Lcrl/android/pdfwriter/IndirectObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPageAt_I;
#pragma warning disable 0169
		static Delegate GetGetPageAt_IHandler ()
		{
			if (cb_getPageAt_I == null)
				cb_getPageAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPageAt_I);
			return cb_getPageAt_I;
		}

		static IntPtr n_GetPageAt_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			Pages __this = global::Java.Lang.Object.GetObject<Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The position from Java is handed unchanged to the possibly overridden C# GetPageAt.
			return JNIEnv.ToLocalJniHandle (__this.GetPageAt (position));
		}
#pragma warning restore 0169

		[Register ("getPageAt", "(I)Lcrl/android/pdfwriter/Page;", "GetGetPageAt_IHandler")]
		public virtual unsafe global::Peldavel.Android.Pdfwriter.Page GetPageAt (int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Position is forwarded as is; any range check on it happens on the Java side.
			__args [0] = new JniArgumentValue (position);
			return global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPageAt.(I)Lcrl/android/pdfwriter/Page;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newPage_II;
#pragma warning disable 0169
		static Delegate GetNewPage_IIHandler ()
		{
			if (cb_newPage_II == null)
				cb_newPage_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_NewPage_II);
			return cb_newPage_II;
		}

		static IntPtr n_NewPage_II (IntPtr jnienv, IntPtr native__this, int pageWidth, int pageHeight)
		{
			Pages __this = global::Java.Lang.Object.GetObject<Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewPage (pageWidth, pageHeight));
		}
#pragma warning restore 0169

		[Register ("newPage", "(II)Lcrl/android/pdfwriter/Page;", "GetNewPage_IIHandler")]
		public virtual unsafe global::Peldavel.Android.Pdfwriter.Page NewPage (int pageWidth, int pageHeight)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Width then height, matching the "(II)" order; swapping them yields a page with its
			// sides exchanged.
			__args [0] = new JniArgumentValue (pageWidth);
			__args [1] = new JniArgumentValue (pageHeight);
			return global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.Page> (_members.InstanceMethods.InvokeVirtualObjectMethod ("newPage.(II)Lcrl/android/pdfwriter/Page;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_render;
#pragma warning disable 0169
		static Delegate GetRenderHandler ()
		{
			if (cb_render == null)
				cb_render = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Render);
			return cb_render;
		}

		static void n_Render (IntPtr jnienv, IntPtr native__this)
		{
			Pages __this = global::Java.Lang.Object.GetObject<Pages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a C# override of Render run when Java calls render on this object.
			__this.Render ();
		}
#pragma warning restore 0169

		[Register ("render", "()V", "GetRenderHandler")]
		public virtual unsafe void Render ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("render.()V", this, null);
		}

		/// <summary>
		/// One shared table per class: it resolves the Java class by name and caches method IDs for
		/// every call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/Pages", typeof (Pages));
	}
}

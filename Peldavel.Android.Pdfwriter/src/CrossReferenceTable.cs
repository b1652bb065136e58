/*
 * Gives C# access to a Java cross-reference table object which, like Body, derives from List.
 * ObjectNumberStart and AddObjectXRefInfo call into Java, and ToPDFString fetches the table's text
 * as Java produces it. Each member also has a cached callback delegate, so that Java reaches a
 * managed subclass's override. The n_ callbacks resolve the peer from the caller's reference and
 * forward to the virtual member. Each entry is added by one JNI call carrying three arguments in
 * the order ByteOffset, Generation, InUse.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Peldavel.Android.Pdfwriter {

	/// <summary>
	/// Binds the Java cross-reference table class; as with Body, no Java wrapper class is produced
	/// for this type itself.
	/// </summary>
	[Register ("peldavel/android/pdfwriter/CrossReferenceTable", DoNotGenerateAcw = true)]
	public class CrossReferenceTable : List {

		/// <summary>
		/// Per-type table keyed to the Java CrossReferenceTable class and shared by all instances;
		/// method ids are cached under the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/CrossReferenceTable", typeof (CrossReferenceTable));

		/// <summary>
		/// Cached callback delegates, each null until its handler is first requested and reused
		/// after that.
		/// </summary>
		static Delegate cb_getObjectNumberStart;
		static Delegate cb_setObjectNumberStart_I;
		static Delegate cb_addObjectXRefInfo_IIZ;
		static Delegate cb_toPDFString;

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
		/// Wraps a Java object that already exists; transfer decides whether javaReference is taken
		/// over or left with the caller.
		/// </summary>
		protected CrossReferenceTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CrossReferenceTable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when the peer already has a Java object, which is the case when Java
			// created the instance first.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() keeps a managed subclass on its own Java class, so Java calls reach its
			// overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetGetObjectNumberStartHandler ()
		{
			if (cb_getObjectNumberStart == null)
				cb_getObjectNumberStart = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetObjectNumberStart));
			return cb_getObjectNumberStart;
		}

		/// <summary>
		/// Java-to-managed entry: resolves the peer without owning the caller's reference and reads
		/// the virtual property.
		/// </summary>
		static int n_GetObjectNumberStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CrossReferenceTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ObjectNumberStart;
		}

		static Delegate GetSetObjectNumberStart_IHandler ()
		{
			if (cb_setObjectNumberStart_I == null)
				cb_setObjectNumberStart_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetObjectNumberStart_I));
			return cb_setObjectNumberStart_I;
		}

		static void n_SetObjectNumberStart_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = Java.Lang.Object.GetObject<CrossReferenceTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ObjectNumberStart = value;
		}

		/// <summary>
		/// Lives in the Java object: each get and each set is one JNI call, and nothing is cached
		/// on the managed side.
		/// </summary>
		public virtual unsafe int ObjectNumberStart {
			[Register ("getObjectNumberStart", "()I", "GetGetObjectNumberStartHandler")]
			get {
				const string __id = "getObjectNumberStart.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setObjectNumberStart", "(I)V", "GetSetObjectNumberStart_IHandler")]
			set {
				const string __id = "setObjectNumberStart.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetAddObjectXRefInfo_IIZHandler ()
		{
			if (cb_addObjectXRefInfo_IIZ == null)
				cb_addObjectXRefInfo_IIZ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIIZ_V (n_AddObjectXRefInfo_IIZ));
			return cb_addObjectXRefInfo_IIZ;
		}

		/// <summary>
		/// Forwards Java's three arguments, in order, to the managed AddObjectXRefInfo so an
		/// override receives them.
		/// </summary>
		static void n_AddObjectXRefInfo_IIZ (IntPtr jnienv, IntPtr native__this, int ByteOffset, int Generation, bool InUse)
		{
			var __this = Java.Lang.Object.GetObject<CrossReferenceTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddObjectXRefInfo (ByteOffset, Generation, InUse);
		}

		[Register ("addObjectXRefInfo", "(IIZ)V", "GetAddObjectXRefInfo_IIZHandler")]
		public virtual unsafe void AddObjectXRefInfo (int ByteOffset, int Generation, bool InUse)
		{
			const string __id = "addObjectXRefInfo.(IIZ)V";
			// Three slots in the (IIZ) order ByteOffset, Generation, InUse; ByteOffset and
			// Generation are both int, so swapping them would not be caught by JNI. For example
			// AddObjectXRefInfo(1024, 0, true) puts 1024, 0 and true in slots 0, 1 and 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (ByteOffset);
			__args [1] = new JniArgumentValue (Generation);
			__args [2] = new JniArgumentValue (InUse);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetToPDFStringHandler ()
		{
			if (cb_toPDFString == null)
				cb_toPDFString = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_ToPDFString));
			return cb_toPDFString;
		}

		/// <summary>
		/// Returns the override's text to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_ToPDFString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CrossReferenceTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToPDFString ());
		}

		[Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
		public override unsafe string ToPDFString ()
		{
			const string __id = "toPDFString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java string into a managed string and frees the local reference Java
			// returned.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
#pragma warning restore 1591

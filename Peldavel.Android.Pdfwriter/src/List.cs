/*
 * Wraps an abstract Java list class derived from Base and exposes its ArrayList field and its
 * clear and renderList methods to .NET. Java calls to clear and renderList reach static callbacks,
 * which find the managed peer and run its possibly overridden member. ListInvoker is the concrete
 * wrapper for Java instances that have no more specific .NET class. It supplies ToPDFString by
 * invoking the abstract Java method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Peldavel.Android.Pdfwriter {
	// Metadata.xml XPath class reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='List']"
	[global::Android.Runtime.Register ("peldavel/android/pdfwriter/List", DoNotGenerateAcw=true)]
	public abstract class List : global::Peldavel.Android.Pdfwriter.Base {

		/// <summary>
		/// Every access goes to the Java mList field. The getter wraps the returned reference and
		/// takes ownership of the local reference it received.
		/// </summary>
		[global::Android.Runtime.Register ("mList")]
		protected IList MList {
			get {
				const string __id = "mList.Ljava/util/ArrayList;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mList.Ljava/util/ArrayList;";
				// Converts the .NET list to a local Java list reference and stores it in the
				// field. It then deletes the local reference, while the field keeps its own
				// reference to the object.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/List", typeof (List));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected List (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe List () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java calls to clear on an instance with a .NET peer land here and run the managed Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.List __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.List> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static Delegate cb_renderList;
#pragma warning disable 0169
		static Delegate GetRenderListHandler ()
		{
			if (cb_renderList == null)
				cb_renderList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RenderList);
			return cb_renderList;
		}

		/// <summary>
		/// The managed RenderList result goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_RenderList (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.List __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.List> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RenderList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='List']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public override unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// Calls the Java clear method virtually, with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='List']/method[@name='renderList' and count(parameter)=0]"
		[Register ("renderList", "()Ljava/lang/String;", "GetRenderListHandler")]
		protected virtual unsafe string RenderList ()
		{
			const string __id = "renderList.()Ljava/lang/String;";
			try {
				// The returned local string reference is consumed and zaldenia while converting it to
				// a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("peldavel/android/pdfwriter/List", DoNotGenerateAcw=true)]
	internal class ListInvoker : List {

		/// <summary>
		/// Wraps a Java instance whose class is only known as the abstract List, using the given
		/// ownership rule.
		/// </summary>
		public ListInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/List", typeof (ListInvoker));

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// ToPDFString has no body on the Java side here, so it is invoked as an abstract method.
		/// The local string it returns is converted to a .NET string and released.
		/// </summary>
		[Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
		public unsafe override string ToPDFString ()
		{
			const string __id = "toPDFString.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

/*
 * Wraps a Java Token that holds a list of PointF bounding-box vertices and a TokenType. Unlike the
 * other model classes it is not sealed, and its Box and Type getters are virtual. Managed callers
 * reach Java through virtual JNI calls, while the static handler methods let Java calls to getBox
 * and getType reach a managed override. Each handler delegate is created once and cached in a
 * static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Payformscanner.Model {

	/// <summary>
	/// <para>This class defines a Token object that is found from the image by providing the class instances and bounding box vertices</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/core/payformscanner/model/Token
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/payformscanner/model/Token", DoNotGenerateAcw=true)]
	public class Token : global::Java.Lang.Object {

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/core/payformscanner/model/Token", typeof (Token));

		/// <summary>
		/// Protected so that subclasses can wrap an existing Java reference; the transfer flag says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lio/lorvovo/sdk/core/payformscanner/model/TokenType;)V", "")]
		public unsafe Token (global::System.Collections.Generic.IList<global::Android.Graphics.PointF> box, global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The box list becomes a Java list whose local reference is zaldenia in the finally
			// block. Its points are the bounding box vertices.
			var native_box = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (box);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_box);
				// A null type becomes a null Java argument.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lio/lorvovo/sdk/core/payformscanner/model/TokenType;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lio/lorvovo/sdk/core/payformscanner/model/TokenType;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_box);
				// Both arguments stay alive until the Java constructor returns, because their
				// handles are read during that call.
				global::System.GC.KeepAlive (box);
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Cached delegate for the getBox callback, created on the first call to GetGetBoxHandler
		/// and reused afterwards.
		/// </summary>
		static global::System.Delegate cb_getBox;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Box and found by that name at run time; it wraps
		/// n_GetBox in a delegate through JNINativeWrapper.
		/// </summary>
		static global::System.Delegate GetGetBoxHandler ()
		{
			if (cb_getBox == null)
				cb_getBox = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBox);
			return cb_getBox;
		}

		/// <summary>
		/// Runs when Java calls getBox on an object that has a managed peer. It finds the peer
		/// without taking ownership of native__this, reads that peer's possibly overridden Box, and
		/// returns the list as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetBox (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.Token> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Box);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> Box {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='Token']/method[@name='getBox' and count(parameter)=0]"
			[Register ("getBox", "()Ljava/util/List;", "GetGetBoxHandler")]
			get {
				// A virtual JNI call, so a Java subclass's getBox runs if it overrides the method;
				// the returned list is wrapped as a new typed PointF list on each read.
				return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBox.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getType callback, built on the first request.
		/// </summary>
		static global::System.Delegate cb_getType;
#pragma warning disable 0169
		static global::System.Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Follows the same path as n_GetBox for getType: the peer's Type goes back to Java as
			// a new local reference, or as a null reference when Type is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.Token> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		public virtual unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='Token']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", "GetGetTypeHandler")]
			get {
				// Virtual call to getType; the resulting enum reference is wrapped as a TokenType
				// that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

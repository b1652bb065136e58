/*
 * Binds the Java enum com.velrara.commons.content.ObjectIdentificationType to C#. Its named
 * constants are read from Java static fields on demand, Name forwards to getName, and From,
 * ValueOf and Values call the matching static Java methods. All calls go through the class
 * reference and IDs cached in _members. Unlike the abstract enum bindings, this class is sealed
 * and has an internal constructor, so it has no invoker class and no override callbacks, and every
 * instance directly wraps a Java constant.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.Commons.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']"
	[global::Android.Runtime.Register ("com/velrara/commons/content/ObjectIdentificationType", DoNotGenerateAcw=true)]
	public sealed class ObjectIdentificationType : global::Java.Lang.Enum, global::Com.Velrara.Util.IExternalName {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/field[@name='ANCHOR']"
		[global::Android.Runtime.Register ("ANCHOR")]
		public static Com.Velrara.Commons.Content.ObjectIdentificationType Anchor {
			get {
				// Each read fetches the static field again, and GetObject takes ownership of the
				// local reference that comes back.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (_members.StaticFields.GetObjectValue ("ANCHOR.Lcom/velrara/commons/content/ObjectIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/field[@name='FORM_ID']"
		[global::Android.Runtime.Register ("FORM_ID")]
		public static Com.Velrara.Commons.Content.ObjectIdentificationType FormId {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (_members.StaticFields.GetObjectValue ("FORM_ID.Lcom/velrara/commons/content/ObjectIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/field[@name='FORM_NAME']"
		[global::Android.Runtime.Register ("FORM_NAME")]
		public static Com.Velrara.Commons.Content.ObjectIdentificationType FormName {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (_members.StaticFields.GetObjectValue ("FORM_NAME.Lcom/velrara/commons/content/ObjectIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/field[@name='ID']"
		[global::Android.Runtime.Register ("ID")]
		public static Com.Velrara.Commons.Content.ObjectIdentificationType Id {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (_members.StaticFields.GetObjectValue ("ID.Lcom/velrara/commons/content/ObjectIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/field[@name='IMAGE']"
		[global::Android.Runtime.Register ("IMAGE")]
		public static Com.Velrara.Commons.Content.ObjectIdentificationType Image {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (_members.StaticFields.GetObjectValue ("IMAGE.Lcom/velrara/commons/content/ObjectIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/field[@name='TAGNAME']"
		[global::Android.Runtime.Register ("TAGNAME")]
		public static Com.Velrara.Commons.Content.ObjectIdentificationType Tagname {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (_members.StaticFields.GetObjectValue ("TAGNAME.Lcom/velrara/commons/content/ObjectIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/field[@name='TYPE']"
		[global::Android.Runtime.Register ("TYPE")]
		public static Com.Velrara.Commons.Content.ObjectIdentificationType Type {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (_members.StaticFields.GetObjectValue ("TYPE.Lcom/velrara/commons/content/ObjectIdentificationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			// Not virtual, because the class is sealed, so this getter is the only managed path to
			// Java's getName.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The key is the method name and signature: getName takes nothing and returns
				// java.lang.String.
				const string __id = "getName.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod dispatches virtually, reaching the body of whichever
				// Java constant is involved, and the result is copied before the reference is
				// zaldenia.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("from", "(Ljava/lang/String;)Lcom/velrara/commons/content/ObjectIdentificationType;", "")]
		public static unsafe Com.Velrara.Commons.Content.ObjectIdentificationType From (string p0)
		{
			const string __id = "from.(Ljava/lang/String;)Lcom/velrara/commons/content/ObjectIdentificationType;";
			// The argument reference is zaldenia in finally whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java exception thrown by from surfaces as a managed exception; a null result
				// comes back as null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/commons/content/ObjectIdentificationType;", "")]
		public static unsafe Com.Velrara.Commons.Content.ObjectIdentificationType ValueOf (string p0)
		{
			// Java's implicit enum valueOf: ValueOf("ANCHOR") gives the constant behind Anchor.
			// Names are matched exactly, so any other spelling raises IllegalArgumentException
			// from Java.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/commons/content/ObjectIdentificationType;";
			// If p0 is null, the reference is IntPtr.Zero and Java's valueOf raises
			// NullPointerException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ObjectIdentificationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference on every exit, including the exceptions described
				// above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ObjectIdentificationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/commons/content/ObjectIdentificationType;", "")]
		public static unsafe Com.Velrara.Commons.Content.ObjectIdentificationType[] Values ()
		{
			// values() builds a new array on each call, in declaration order.
			const string __id = "values.()[Lcom/velrara/commons/content/ObjectIdentificationType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the array into managed wrappers and releases the Java array reference; the
			// caller owns the managed array.
			return (Com.Velrara.Commons.Content.ObjectIdentificationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.Commons.Content.ObjectIdentificationType));
		}

		/// <summary>
		/// Peer-member table holding the Java class reference and the field and method IDs that
		/// every member above resolves through.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/commons/content/ObjectIdentificationType", typeof (ObjectIdentificationType));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets instances through the static members rather
		/// than constructing them. transfer decides whether the peer takes over javaReference.
		/// </summary>
		internal ObjectIdentificationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

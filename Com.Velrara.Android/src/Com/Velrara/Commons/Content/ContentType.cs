/*
 * Binds the Java enum com.velrara.commons.content.ContentType, exposing its named constants as
 * static properties along with the standard valueOf and values lookups. Every access goes through
 * JNI using the class reference and IDs cached in _members. Each returned Java reference is handed
 * to the wrapper that takes ownership of it. Because the bound type is abstract,
 * ContentTypeInvoker provides the concrete managed peer that GetObject creates when a constant is
 * wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.Commons.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']"
	[global::Android.Runtime.Register ("com/velrara/commons/content/ContentType", DoNotGenerateAcw=true)]
	public abstract class ContentType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/field[@name='HTML']"
		[global::Android.Runtime.Register ("HTML")]
		public static Com.Velrara.Commons.Content.ContentType Html {
			get {
				// Reads the Java static field on each access and lets GetObject own the returned
				// local reference. No managed copy of the constant is kept in this class.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (_members.StaticFields.GetObjectValue ("HTML.Lcom/velrara/commons/content/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/field[@name='IMAGE']"
		[global::Android.Runtime.Register ("IMAGE")]
		public static Com.Velrara.Commons.Content.ContentType Image {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (_members.StaticFields.GetObjectValue ("IMAGE.Lcom/velrara/commons/content/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/field[@name='JAVASCRIPT']"
		[global::Android.Runtime.Register ("JAVASCRIPT")]
		public static Com.Velrara.Commons.Content.ContentType Javascript {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (_members.StaticFields.GetObjectValue ("JAVASCRIPT.Lcom/velrara/commons/content/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/field[@name='REDIRECT']"
		[global::Android.Runtime.Register ("REDIRECT")]
		public static Com.Velrara.Commons.Content.ContentType Redirect {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (_members.StaticFields.GetObjectValue ("REDIRECT.Lcom/velrara/commons/content/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/field[@name='TEMPLATE']"
		[global::Android.Runtime.Register ("TEMPLATE")]
		public static Com.Velrara.Commons.Content.ContentType Template {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (_members.StaticFields.GetObjectValue ("TEMPLATE.Lcom/velrara/commons/content/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/field[@name='TEXT']"
		[global::Android.Runtime.Register ("TEXT")]
		public static Com.Velrara.Commons.Content.ContentType Text {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (_members.StaticFields.GetObjectValue ("TEXT.Lcom/velrara/commons/content/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/field[@name='XHTML']"
		[global::Android.Runtime.Register ("XHTML")]
		public static Com.Velrara.Commons.Content.ContentType Xhtml {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (_members.StaticFields.GetObjectValue ("XHTML.Lcom/velrara/commons/content/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/commons/content/ContentType;", "")]
		public static unsafe Com.Velrara.Commons.Content.ContentType ValueOf (string p0)
		{
			// Java's implicit enum valueOf matches names exactly and case-sensitively. For
			// example, ValueOf("HTML") gives the constant behind Html, while "html" raises
			// IllegalArgumentException, which surfaces as a managed exception.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/velrara/commons/content/ContentType;";
			// A null p0 becomes IntPtr.Zero, so Java receives null and its valueOf raises
			// NullPointerException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after both a normal return and a thrown exception, so the argument
				// reference never outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velrara/commons/content/ContentType;", "")]
		public static unsafe Com.Velrara.Commons.Content.ContentType[] Values ()
		{
			// values() returns a new Java array on each call, listing the constants in declaration
			// order.
			const string __id = "values.()[Lcom/velrara/commons/content/ContentType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The array is copied into a managed ContentType[] and the Java array reference is
			// released, so edits to the result stay on the managed side.
			return (Com.Velrara.Commons.Content.ContentType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.Commons.Content.ContentType));
		}

		/// <summary>
		/// Shared peer-member table: the Java class reference plus the field and method IDs cached
		/// by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/commons/content/ContentType", typeof (ContentType));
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
		/// Wraps an existing Java object; transfer says whether the peer takes over javaReference.
		/// </summary>
		protected ContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Concrete peer that lets GetObject instantiate a wrapper for the abstract ContentType. It
	/// adds no members of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/commons/content/ContentType", DoNotGenerateAcw=true)]
	internal class ContentTypeInvoker : ContentType {

		/// <summary>
		/// Separate member table bound to the same Java class, but keyed to the Invoker type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/velrara/commons/content/ContentType", typeof (ContentTypeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ContentTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

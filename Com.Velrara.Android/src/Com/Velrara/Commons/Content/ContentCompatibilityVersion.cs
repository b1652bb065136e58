/*
 * Wraps the Java class com.velrara.commons.content.ContentCompatibilityVersion, an ordinary object
 * type rather than an enum. It exposes named static instances, the static array ALL_VALUES, a name
 * lookup and a latest-instance accessor. Static members are resolved on each access through the
 * IDs cached in _members. The one instance member, Name, forwards to getName, while cb_getName and
 * n_GetName let Java reach a managed override of it. Strings sent to Java are released in finally,
 * and object references returned by Java pass their ownership to the wrapping call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Velrara.Util;

namespace Com.Velrara.Commons.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']"
	[global::Android.Runtime.Register ("com/velrara/commons/content/ContentCompatibilityVersion", DoNotGenerateAcw=true)]
	public class ContentCompatibilityVersion : global::Java.Lang.Object, global::Com.Velrara.Util.IExternalName {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/field[@name='ALL_VALUES']"
		[global::Android.Runtime.Register ("ALL_VALUES")]
		public static System.Collections.Generic.IList<Com.Velrara.Commons.Content.ContentCompatibilityVersion> AllValues {
			get {
				// Each access reads ALL_VALUES again and passes the array reference, along with
				// its ownership, to JavaArray<T>.FromJniHandle, which presents it as an IList.
				return global::Android.Runtime.JavaArray<Com.Velrara.Commons.Content.ContentCompatibilityVersion>.FromJniHandle (_members.StaticFields.GetObjectValue ("ALL_VALUES.[Lcom/velrara/commons/content/ContentCompatibilityVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/method[@name='fromName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromName", "(Ljava/lang/String;)Lcom/velrara/commons/content/ContentCompatibilityVersion;", "")]
		public static unsafe Com.Velrara.Commons.Content.ContentCompatibilityVersion FromName (string p0)
		{
			// The key joins the method name fromName to its JNI signature: one String in, one
			// ContentCompatibilityVersion out.
			const string __id = "fromName.(Ljava/lang/String;)Lcom/velrara/commons/content/ContentCompatibilityVersion;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Runs the static Java method. An exception thrown in Java surfaces as a managed
				// exception, after which finally still deletes native_p0.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentCompatibilityVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/method[@name='getLatest' and count(parameter)=0]"
		public static unsafe Com.Velrara.Commons.Content.ContentCompatibilityVersion Latest {
			// The static Java method getLatest is surfaced as a read-only static property. Each
			// read calls Java again and wraps whatever object it returns.
			[Register ("getLatest", "()Lcom/velrara/commons/content/ContentCompatibilityVersion;", "GetGetLatestHandler")]
			get {
				const string __id = "getLatest.()Lcom/velrara/commons/content/ContentCompatibilityVersion;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentCompatibilityVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod calls getName on the Java object. GetString copies the
				// text and releases the returned local reference; a null Java result becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getName callback, built on first request by GetGetNameHandler.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		[global::Android.Runtime.Preserve (Conditional=true)]
		static Delegate GetGetNameHandler ()
		{
			// The wrapper is built only on the first request; later requests return the same
			// delegate.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Callback from Java into a managed override of Name. The Java object is borrowed rather
		/// than owned.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Commons.Content.ContentCompatibilityVersion __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ContentCompatibilityVersion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new string local reference.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/field[@name='NOT_SUPPORTED']"
		[global::Android.Runtime.Register ("NOT_SUPPORTED")]
		public static Com.Velrara.Commons.Content.ContentCompatibilityVersion NotSupported {
			get {
				// Like the other named instances, this is re-read from the Java static field on
				// each access, and ownership of the local reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentCompatibilityVersion> (_members.StaticFields.GetObjectValue ("NOT_SUPPORTED.Lcom/velrara/commons/content/ContentCompatibilityVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/field[@name='V1_WELMETRA']"
		[global::Android.Runtime.Register ("V1_WELMETRA")]
		public static Com.Velrara.Commons.Content.ContentCompatibilityVersion V1Welmetra {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentCompatibilityVersion> (_members.StaticFields.GetObjectValue ("V1_WELMETRA.Lcom/velrara/commons/content/ContentCompatibilityVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/field[@name='V2_MAGIQ']"
		[global::Android.Runtime.Register ("V2_MAGIQ")]
		public static Com.Velrara.Commons.Content.ContentCompatibilityVersion V2Magiq {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentCompatibilityVersion> (_members.StaticFields.GetObjectValue ("V2_MAGIQ.Lcom/velrara/commons/content/ContentCompatibilityVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.content']/class[@name='ContentCompatibilityVersion']/field[@name='V3_WELMETRA']"
		[global::Android.Runtime.Register ("V3_WELMETRA")]
		public static Com.Velrara.Commons.Content.ContentCompatibilityVersion V3Welmetra {
			get {
				return global::Java.Lang.Object.GetObject<Com.Velrara.Commons.Content.ContentCompatibilityVersion> (_members.StaticFields.GetObjectValue ("V3_WELMETRA.Lcom/velrara/commons/content/ContentCompatibilityVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer-member table for this class: the Java class reference plus the cached field and
		/// method IDs behind every call above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/commons/content/ContentCompatibilityVersion", typeof (ContentCompatibilityVersion));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the bound Java class, and below it the managed type, to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference, with transfer deciding whether the peer takes
		/// that reference over.
		/// </summary>
		protected ContentCompatibilityVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

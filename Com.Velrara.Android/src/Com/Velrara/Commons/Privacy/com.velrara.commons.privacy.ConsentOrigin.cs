/*
 * Exposes a Java enum to managed code as a sealed peer class whose members all forward over JNI
 * through the one static _members table. The four static properties read the enum's static fields
 * and wrap each returned handle as a ConsentOrigin. The four boolean properties call Java instance
 * methods on the wrapped object, and ValueOf and Values reach the enum's static methods. No
 * managed state is cached besides that table, so every property read crosses into Java again.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Commons.Privacy {

	/// <summary>
	/// Maps this type onto the Java class with this JNI name; DoNotGenerateAcw=true keeps the build
	/// from emitting a Java callable wrapper, so the Java class itself must exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/commons/privacy/ConsentOrigin", DoNotGenerateAcw=true)]
	public sealed class ConsentOrigin : global::Java.Lang.Enum {

		/// <summary>
		/// Single member table behind every field read and method call below; lookups use the JNI
		/// class name given here, so it must match the Java class exactly or each lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/commons/privacy/ConsentOrigin", typeof (ConsentOrigin));

		/// <summary>
		/// Declared new to hide the class_ref inherited from the enum base, so code in this
		/// assembly gets this class's handle rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapper constructor used when a Java handle is turned into a managed object; with the
		/// class sealed and this constructor internal, outside code obtains instances only from the
		/// static properties, ValueOf or Values.
		/// </summary>
		internal ConsentOrigin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/field[@name='DEFAULT_SYSTEM_SETTING']"
		[global::Android.Runtime.Register ("DEFAULT_SYSTEM_SETTING")]
		public static global::Com.Velrara.Commons.Privacy.ConsentOrigin DefaultSystemSetting {
			get {
				// Each read fetches the static field afresh using a name-dot-descriptor key and
				// wraps the returned local reference; TransferLocalRef gives the reference to the
				// wrapper, which releases it, so the handle must not be touched again here.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Privacy.ConsentOrigin> (_members.StaticFields.GetObjectValue ("DEFAULT_SYSTEM_SETTING.Lcom/velrara/commons/privacy/ConsentOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/field[@name='DNT']"
		[global::Android.Runtime.Register ("DNT")]
		public static global::Com.Velrara.Commons.Privacy.ConsentOrigin Dnt {
			get {
				// Same path as DefaultSystemSetting; only the field name before the dot changes,
				// and the descriptor after it must stay the enum's own type.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Privacy.ConsentOrigin> (_members.StaticFields.GetObjectValue ("DNT.Lcom/velrara/commons/privacy/ConsentOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/field[@name='FIRST_PARTY_COOKIE']"
		[global::Android.Runtime.Register ("FIRST_PARTY_COOKIE")]
		public static global::Com.Velrara.Commons.Privacy.ConsentOrigin FirstPartyCookie {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Privacy.ConsentOrigin> (_members.StaticFields.GetObjectValue ("FIRST_PARTY_COOKIE.Lcom/velrara/commons/privacy/ConsentOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/field[@name='THIRD_PARTY_COOKIE']"
		[global::Android.Runtime.Register ("THIRD_PARTY_COOKIE")]
		public static global::Com.Velrara.Commons.Privacy.ConsentOrigin ThirdPartyCookie {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Privacy.ConsentOrigin> (_members.StaticFields.GetObjectValue ("THIRD_PARTY_COOKIE.Lcom/velrara/commons/privacy/ConsentOrigin;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/method[@name='isDnt' and count(parameter)=0]"
		public unsafe bool IsDnt {
			[global::Android.Runtime.Register ("isDnt", "()Z", "GetIsDntHandler")]
			get {
				const string __id = "isDnt.()Z";
				// Dispatches virtually through the Java object, so the Java method for this
				// instance's runtime class is the one that runs; null stands for no arguments.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/method[@name='isExplicitSetting' and count(parameter)=0]"
		public unsafe bool IsExplicitSetting {
			[global::Android.Runtime.Register ("isExplicitSetting", "()Z", "GetIsExplicitSettingHandler")]
			get {
				const string __id = "isExplicitSetting.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/method[@name='isFirstPartyCookie' and count(parameter)=0]"
		public unsafe bool IsFirstPartyCookie {
			[global::Android.Runtime.Register ("isFirstPartyCookie", "()Z", "GetIsFirstPartyCookieHandler")]
			get {
				const string __id = "isFirstPartyCookie.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/method[@name='isThirdPartyCookie' and count(parameter)=0]"
		public unsafe bool IsThirdPartyCookie {
			[global::Android.Runtime.Register ("isThirdPartyCookie", "()Z", "GetIsThirdPartyCookieHandler")]
			get {
				const string __id = "isThirdPartyCookie.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/commons/privacy/ConsentOrigin;", "")]
		public static unsafe global::Com.Velrara.Commons.Privacy.ConsentOrigin ValueOf (string /* java.lang.String */ p0)
		{
			// The Java string made here is a local reference owned by this method; the finally
			// block deletes it whether the call returns or throws.
			var p0_ = JNIEnv.NewString (p0);
			try {
				// One-slot argument block on the stack, matching the single String in the
				// descriptor key.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/commons/privacy/ConsentOrigin;", __args);
				// The result's local reference is handed to the wrapper by TransferLocalRef before
				// the finally block deletes the argument string.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Privacy.ConsentOrigin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.commons.privacy']/class[@name='ConsentOrigin']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/velrara/commons/privacy/ConsentOrigin;", "")]
		public static unsafe global::Com.Velrara.Commons.Privacy.ConsentOrigin[] Values ()
		{
			const string __id = "values.()[Lcom/velrara/commons/privacy/ConsentOrigin;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The element type given here decides how each Java element is wrapped into the
			// managed ConsentOrigin[]; TransferLocalRef lets the conversion release the array's
			// local reference.
			return (global::Com.Velrara.Commons.Privacy.ConsentOrigin[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.Commons.Privacy.ConsentOrigin));
		}
	}
}
#pragma warning restore 1591

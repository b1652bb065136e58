/*
 * Binds a Java class whose consent state can be read and changed, with calls going both ways.
 * Managed calls to Consent, Anonymous, OptIn and OptOut go to Java through _members. A managed
 * subclass may override those members, and Java then calls back through the matching n_ methods.
 * Each Get…Handler builds its delegate on first request and keeps it in a static field. Each n_
 * method turns the raw Java this pointer back into the managed object before forwarding the call.
 * The protected constructor lets subclasses wrap an existing Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {
	[global::Android.Runtime.RegisterAttribute ("com/velrara/android/ConsentApi", DoNotGenerateAcw=true)]
	public partial class ConsentApi : global::Java.Lang.Object {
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

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/ConsentApi", typeof (ConsentApi));
		protected ConsentApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getConsent callback. It and its getter are reached only through
		/// the connector name in the Register attribute, which is why the unused-member warning is
		/// silenced around them.
		/// </summary>
		static Delegate cb_getConsent;
#pragma warning disable 0169
		static Delegate GetGetConsentHandler ()
		{
			if (cb_getConsent == null)
				cb_getConsent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsent);
			return cb_getConsent;
		}

		static IntPtr n_GetConsent (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the this reference belongs to the calling JNI frame and
			// must not be released by the wrapper.
			global::Com.Velrara.Android.ConsentApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.ConsentApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Consent);
		}
#pragma warning restore 0169

		static Delegate cb_anonymous;
#pragma warning disable 0169
		static Delegate GetAnonymousHandler ()
		{
			if (cb_anonymous == null)
				cb_anonymous = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Anonymous);
			return cb_anonymous;
		}

		static void n_Anonymous (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.ConsentApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.ConsentApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override if a subclass supplied one; otherwise the call goes to the
			// Java body through Anonymous below.
			__this.Anonymous ();
		}
#pragma warning restore 0169

		static Delegate cb_optIn;
#pragma warning disable 0169
		static Delegate GetOptInHandler ()
		{
			if (cb_optIn == null)
				cb_optIn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OptIn);
			return cb_optIn;
		}

		static void n_OptIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.ConsentApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.ConsentApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to OptIn, following the same override-or-Java rule as the other callbacks.
			__this.OptIn ();
		}
#pragma warning restore 0169

		static Delegate cb_optOut;
#pragma warning disable 0169
		static Delegate GetOptOutHandler ()
		{
			if (cb_optOut == null)
				cb_optOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OptOut);
			return cb_optOut;
		}

		static void n_OptOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.ConsentApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.ConsentApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OptOut ();
		}
#pragma warning restore 0169

		public virtual global::Com.Velrara.Commons.Privacy.ConsentType Consent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='ConsentApi']/method[@name='getConsent' and count(parameter)=0]"
			[Register ("getConsent", "()Lcom/velrara/commons/privacy/ConsentType;", "GetGetConsentHandler")]
			get {
				// When this object is a managed subclass, the Java method is called non-virtually.
				// That way an override that calls base.Consent reaches the Java body instead of
				// looping back through n_GetConsent.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Privacy.ConsentType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConsent.()Lcom/velrara/commons/privacy/ConsentType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='ConsentApi']/method[@name='anonymous' and count(parameter)=0]"
		[Register ("anonymous", "()V", "GetAnonymousHandler")]
		public virtual unsafe void Anonymous ()
		{
			// Follows the same dispatch rule as Consent. No arguments are passed, so the argument
			// pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("anonymous.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='ConsentApi']/method[@name='optIn' and count(parameter)=0]"
		[Register ("optIn", "()V", "GetOptInHandler")]
		public virtual unsafe void OptIn ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("optIn.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='ConsentApi']/method[@name='optOut' and count(parameter)=0]"
		[Register ("optOut", "()V", "GetOptOutHandler")]
		public virtual unsafe void OptOut ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("optOut.()V", this, null);
		}
	}
}

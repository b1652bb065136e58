/*
 * Wraps the Java LocaleChangeEvent class so C# code can create one and read its new locale. Every
 * JNI operation goes through the shared _members table, which resolves the Java class and the
 * method signatures. The getNewLocale registration and its handler let Java calls reach the
 * managed NewLocale property through n_GetNewLocale.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Org.Xnap.Commons.I18n {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='LocaleChangeEvent']"
	[global::Android.Runtime.Register ("org/xnap/commons/i18n/LocaleChangeEvent", DoNotGenerateAcw=true)]
	public class LocaleChangeEvent : global::Java.Util.EventObject {

		/// <summary>
		/// One peer-member table serves the whole class: class_ref, ThresholdClass and the
		/// constructor all read the Java class handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/xnap/commons/i18n/LocaleChangeEvent", typeof (LocaleChangeEvent));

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

		protected LocaleChangeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getNewLocale;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate that native code can call on the first request and caches it, so
		/// later requests reuse the same delegate.
		/// </summary>
		static Delegate GetGetNewLocaleHandler ()
		{
			if (cb_getNewLocale == null)
				cb_getNewLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewLocale);
			return cb_getNewLocale;
		}

		static IntPtr n_GetNewLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xnap.Commons.I18n.LocaleChangeEvent __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.LocaleChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and returns its value to the Java caller as a local JNI
			// reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewLocale);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='LocaleChangeEvent']/constructor[@name='LocaleChangeEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.util.Locale']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/util/Locale;)V", "")]
		public unsafe LocaleChangeEvent (global::Java.Lang.Object source, global::Java.Util.Locale newLocale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, for example by a derived type, this constructor does not
			// create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new JniArgumentValue ((newLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newLocale).Handle);
			// The handle is set between StartCreateInstance and FinishCreateInstance, so this peer
			// already owns the new local reference when creation finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/util/Locale;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/util/Locale;)V", this, __args);
			// Keeps both arguments alive up to this point, so their handles stay valid while the
			// Java constructor uses them.
			global::System.GC.KeepAlive (source);
			global::System.GC.KeepAlive (newLocale);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='LocaleChangeEvent']/method[@name='getNewLocale' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Locale NewLocale {
			[Register ("getNewLocale", "()Ljava/util/Locale;", "GetGetNewLocaleHandler")]
			get {
				// Each read calls Java again, and GetObject takes ownership of the local reference
				// that the call returns.
				global::Java.Util.Locale __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNewLocale.()Ljava/util/Locale;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

	}
}

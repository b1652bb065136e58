/*
 * Connects the Java LocaleChangeListener interface with .NET in both directions.
 * ILocaleChangeListenerInvoker wraps a Java listener object so that managed code can call
 * localeChanged on it through JNI. Its static callback lets Java call into a managed
 * ILocaleChangeListener. ILocaleChangeListenerImplementor is a Java-visible listener that turns
 * each localeChanged call into an EventHandler call, passing the stored sender and a
 * LocaleChangeEventArgs.
 */
#pragma warning disable 1591

#pragma warning restore 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xnap.Commons.I18n
{
	[global::Android.Runtime.Register ("org/xnap/commons/i18n/LocaleChangeListener", DoNotGenerateAcw=true)]
	internal class ILocaleChangeListenerInvoker : global::Java.Lang.Object, ILocaleChangeListener {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/xnap/commons/i18n/LocaleChangeListener", typeof (ILocaleChangeListenerInvoker));

		/// <summary>
		/// Holds a global reference to the wrapped object's own runtime class. The constructor sets
		/// it and Dispose releases it, and method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static ILocaleChangeListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocaleChangeListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a LocaleChangeListener fails
		/// with InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.xnap.commons.i18n.LocaleChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once, because zeroing the field makes a
			// repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class, not the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ILocaleChangeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The listener's runtime class is held as a global reference so method IDs resolve
			// against it across calls. The local reference is zaldenia once promoted so it does not
			// leak.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_;
#pragma warning disable 0169
		static Delegate GetLocaleChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_Handler ()
		{
			if (cb_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_ == null)
				cb_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LocaleChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_);
			return cb_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_;
		}

		/// <summary>
		/// Entry point for calls from Java: it looks up the managed listener and event peers
		/// without taking ownership of the borrowed handles, then forwards to LocaleChanged.
		/// </summary>
		static void n_LocaleChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILocaleChangeListener __this = global::Java.Lang.Object.GetObject<ILocaleChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			LocaleChangeEvent p0 = global::Java.Lang.Object.GetObject<LocaleChangeEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocaleChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_;
		public unsafe void LocaleChanged (LocaleChangeEvent p0)
		{
			// The method ID is resolved once per invoker and then cached in the field.
			if (id_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_ == IntPtr.Zero)
				id_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_ = JNIEnv.GetMethodID (class_ref, "localeChanged", "(Lorg/xnap/commons/i18n/LocaleChangeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null event is passed to Java as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_localeChanged_Lorg_xnap_commons_i18n_LocaleChangeEvent_, __args);
		}

	}

	/// <summary>
	/// Carries the LocaleChangeEvent to EventHandler subscribers, and P0 returns it unchanged.
	/// </summary>
	public class LocaleChangeEventArgs : global::System.EventArgs {

		public LocaleChangeEventArgs (LocaleChangeEvent p0)
		{
			this.p0 = p0;
		}

		LocaleChangeEvent p0;
		public LocaleChangeEvent P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/org/xnap/commons/i18n/LocaleChangeListenerImplementor")]
	internal sealed class ILocaleChangeListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Org.Xnap.Commons.I18n.ILocaleChangeListener {
		/// <summary>
		/// The Java implementor object is created through its no-argument constructor before sender
		/// is stored. That sender becomes the first argument to Handler on every callback.
		/// </summary>
		public ILocaleChangeListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/xnap/commons/i18n/LocaleChangeListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		object sender;
#pragma warning disable 0169

		public System.EventHandler<LocaleChangeEventArgs> Handler;
#pragma warning restore 0169

		public void LocaleChanged (LocaleChangeEvent p0)
		{
			// Copies Handler first so a concurrent unsubscribe cannot null it between the check
			// and the call. If no handler is attached, the event is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LocaleChangeEventArgs (p0));
		}

		/// <summary>
		/// Reports whether no handler is attached; value must not be null.
		/// </summary>
		internal static bool __IsEmpty (ILocaleChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

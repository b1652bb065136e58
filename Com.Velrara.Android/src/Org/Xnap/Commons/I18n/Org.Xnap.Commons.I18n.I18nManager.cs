/*
 * Binds a Java class for managing locales and localization objects to managed code, in both
 * directions. Each public method packs its single argument into a one-slot JNI argument array and
 * invokes the Java method with the same signature through the shared _members cache. Java calls
 * made on an overridden method come back through a cached handler delegate into an n_ method,
 * which wraps the raw handles and calls the virtual managed method. The two events build on
 * AddLocaleChangeListener and AddWeakLocaleChangeListener by registering a listener implementor
 * and keeping it in a per-event weak reference field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xnap.Commons.I18n {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']"
	[global::Android.Runtime.Register ("org/xnap/commons/i18n/I18nManager", DoNotGenerateAcw=true)]
	public class I18nManager : global::Java.Lang.Object {
		/// <summary>
		/// Binding to the Java class "org/xnap/commons/i18n/I18nManager" that caches method IDs
		/// under the "name.(signature)" keys used below. Every Java call in this class goes through
		/// it, so a key that does not match the Java declaration fails only when that call runs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/xnap/commons/i18n/I18nManager", typeof (I18nManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cached peer type as every other
		/// member. `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member cache to the base class, so base operations on any instance
		/// resolve against this Java class rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base Java.Lang.Object which Java class and
		/// managed type this binding stands for, so it can tell a plain instance from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of the class handle above; both must describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer flag says whether the wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected I18nManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed add callback. It stays null until the runtime
		/// first asks for the handler named in Add's Register attribute.
		/// </summary>
		static Delegate cb_add_Lorg_xnap_commons_i18n_I18n_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same instance afterwards.
		/// JNINativeWrapper wraps the n_ method so it can be called from Java.
		/// </summary>
		static Delegate GetAdd_Lorg_xnap_commons_i18n_I18n_Handler ()
		{
			if (cb_add_Lorg_xnap_commons_i18n_I18n_ == null)
				cb_add_Lorg_xnap_commons_i18n_I18n_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lorg_xnap_commons_i18n_I18n_);
			return cb_add_Lorg_xnap_commons_i18n_I18n_;
		}

		/// <summary>
		/// Entry point for Java calls to a managed override. DoNotTransfer is used because the
		/// references belong to the JNI caller and must not be zaldenia by the wrappers.
		/// </summary>
		static void n_Add_Lorg_xnap_commons_i18n_I18n_ (IntPtr jnienv, IntPtr native__this, IntPtr native_i18n)
		{
			// Resolves the Java receiver to its managed wrapper, so the call below reaches a
			// managed override of Add if one exists.
			global::Org.Xnap.Commons.I18n.I18nManager __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xnap.Commons.I18n.I18n p0 = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (native_i18n, JniHandleOwnership.DoNotTransfer);
			// Virtual call: in a subclass this runs the override, and base.Add calls back into
			// Java.
			__this.Add (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache fields for the two listener callbacks. Each stays null until its getter below is
		/// first used.
		/// </summary>
		static Delegate cb_addLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_;
		static Delegate cb_addWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the handler for a managed override of addLocaleChangeListener, following
		/// the same cache-on-first-use pattern as the add handler.
		/// </summary>
		static Delegate GetAddLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_Handler ()
		{
			if (cb_addLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ == null)
				cb_addLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_);
			return cb_addLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_;
		}

		/// <summary>
		/// Java gives the listener as a raw handle. It is wrapped as the interface type before
		/// being passed to the virtual managed method.
		/// </summary>
		static void n_AddLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Xnap.Commons.I18n.I18nManager __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xnap.Commons.I18n.ILocaleChangeListener p0 = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.ILocaleChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddLocaleChangeListener (p0);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as above, but for addWeakLocaleChangeListener, using the second cache
		/// field.
		/// </summary>
		static Delegate GetAddWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_Handler ()
		{
			if (cb_addWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ == null)
				cb_addWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_);
			return cb_addWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_;
		}

		/// <summary>
		/// Forwards the weak-registration callback into the virtual managed method, so subclass
		/// overrides receive it.
		/// </summary>
		static void n_AddWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Xnap.Commons.I18n.I18nManager __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xnap.Commons.I18n.ILocaleChangeListener p0 = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.ILocaleChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddWeakLocaleChangeListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_fireLocaleChangedEvent_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the protected fireLocaleChangedEvent. It lets a managed subclass
		/// override what happens when the locale change is announced.
		/// </summary>
		static Delegate GetFireLocaleChangedEvent_Ljava_util_Locale_Handler ()
		{
			if (cb_fireLocaleChangedEvent_Ljava_util_Locale_ == null)
				cb_fireLocaleChangedEvent_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FireLocaleChangedEvent_Ljava_util_Locale_);
			return cb_fireLocaleChangedEvent_Ljava_util_Locale_;
		}

		/// <summary>
		/// The new locale arrives as a raw JNI handle and is wrapped as Java.Util.Locale without
		/// taking ownership of it.
		/// </summary>
		static void n_FireLocaleChangedEvent_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newLocale)
		{
			global::Org.Xnap.Commons.I18n.I18nManager __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_newLocale, JniHandleOwnership.DoNotTransfer);
			__this.FireLocaleChangedEvent (p0);
		}
#pragma warning restore 0169

		static Delegate cb_remove_Lorg_xnap_commons_i18n_I18n_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for remove.
		/// </summary>
		static Delegate GetRemove_Lorg_xnap_commons_i18n_I18n_Handler ()
		{
			if (cb_remove_Lorg_xnap_commons_i18n_I18n_ == null)
				cb_remove_Lorg_xnap_commons_i18n_I18n_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lorg_xnap_commons_i18n_I18n_);
			return cb_remove_Lorg_xnap_commons_i18n_I18n_;
		}

		/// <summary>
		/// Counterpart of n_Add_…: it wraps both handles and calls the virtual Remove.
		/// </summary>
		static void n_Remove_Lorg_xnap_commons_i18n_I18n_ (IntPtr jnienv, IntPtr native__this, IntPtr native_i18n)
		{
			global::Org.Xnap.Commons.I18n.I18nManager __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xnap.Commons.I18n.I18n p0 = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18n> (native_i18n, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		static Delegate cb_removeLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for removeLocaleChangeListener.
		/// </summary>
		static Delegate GetRemoveLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_Handler ()
		{
			if (cb_removeLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ == null)
				cb_removeLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_);
			return cb_removeLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_;
		}

		/// <summary>
		/// Wraps the receiver and listener, then calls the virtual managed
		/// RemoveLocaleChangeListener.
		/// </summary>
		static void n_RemoveLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Xnap.Commons.I18n.I18nManager __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Xnap.Commons.I18n.ILocaleChangeListener p0 = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.ILocaleChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLocaleChangeListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setDefaultLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for setDefaultLocale.
		/// </summary>
		static Delegate GetSetDefaultLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setDefaultLocale_Ljava_util_Locale_ == null)
				cb_setDefaultLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultLocale_Ljava_util_Locale_);
			return cb_setDefaultLocale_Ljava_util_Locale_;
		}

		/// <summary>
		/// Wraps the receiver and locale, then dispatches to the virtual SetDefaultLocale.
		/// </summary>
		static void n_SetDefaultLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			global::Org.Xnap.Commons.I18n.I18nManager __this = global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultLocale (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.xnap.commons.i18n.I18n']]"
		[global::Android.Runtime.Register ("add", "(Lorg/xnap/commons/i18n/I18n;)V", "GetAdd_Lorg_xnap_commons_i18n_I18n_Handler")]
		public virtual unsafe void Add (global::Org.Xnap.Commons.I18n.I18n i18n)
		{
			// A single argument slot is allocated on the stack, so nothing is left on the heap for
			// the call. A null i18n is passed as IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((i18n == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i18n).Handle);
			// The member cache decides between virtual and nonvirtual Java dispatch. When this is
			// a managed subclass, a base call from its override does not loop back into the
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lorg/xnap/commons/i18n/I18n;)V", this, __args);
			// Keeps i18n reachable until the Java call returns, so its handle stays valid while
			// Java reads it.
			GC.KeepAlive (i18n);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='addLocaleChangeListener' and count(parameter)=1 and parameter[1][@type='org.xnap.commons.i18n.LocaleChangeListener']]"
		[global::Android.Runtime.Register ("addLocaleChangeListener", "(Lorg/xnap/commons/i18n/LocaleChangeListener;)V", "GetAddLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_Handler")]
		public virtual unsafe void AddLocaleChangeListener (global::Org.Xnap.Commons.I18n.ILocaleChangeListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Registers the listener on the Java side. The LocaleChange event's add accessor also
			// uses this method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addLocaleChangeListener.(Lorg/xnap/commons/i18n/LocaleChangeListener;)V", this, __args);
			GC.KeepAlive (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='addWeakLocaleChangeListener' and count(parameter)=1 and parameter[1][@type='org.xnap.commons.i18n.LocaleChangeListener']]"
		[global::Android.Runtime.Register ("addWeakLocaleChangeListener", "(Lorg/xnap/commons/i18n/LocaleChangeListener;)V", "GetAddWeakLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_Handler")]
		public virtual unsafe void AddWeakLocaleChangeListener (global::Org.Xnap.Commons.I18n.ILocaleChangeListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Used by the WeakLocaleChange event's add accessor to register its implementor.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addWeakLocaleChangeListener.(Lorg/xnap/commons/i18n/LocaleChangeListener;)V", this, __args);
			GC.KeepAlive (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='fireLocaleChangedEvent' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[global::Android.Runtime.Register ("fireLocaleChangedEvent", "(Ljava/util/Locale;)V", "GetFireLocaleChangedEvent_Ljava_util_Locale_Handler")]
		protected virtual unsafe void FireLocaleChangedEvent (global::Java.Util.Locale newLocale)
		{
			// Protected, so only this class and its subclasses can trigger the Java notification
			// directly.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((newLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newLocale).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fireLocaleChangedEvent.(Ljava/util/Locale;)V", this, __args);
			GC.KeepAlive (newLocale);
		}

		public static unsafe global::Org.Xnap.Commons.I18n.I18nManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lorg/xnap/commons/i18n/I18nManager;", "GetGetInstanceHandler")]
			get {
				try {
					// Static call with no receiver and no arguments. TransferLocalRef makes the
					// returned wrapper own the local reference, so it is not leaked. The finally
					// block is empty, so nothing is released here.
					return global::Java.Lang.Object.GetObject<global::Org.Xnap.Commons.I18n.I18nManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lorg/xnap/commons/i18n/I18nManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.xnap.commons.i18n.I18n']]"
		[global::Android.Runtime.Register ("remove", "(Lorg/xnap/commons/i18n/I18n;)V", "GetRemove_Lorg_xnap_commons_i18n_I18n_Handler")]
		public virtual unsafe void Remove (global::Org.Xnap.Commons.I18n.I18n i18n)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((i18n == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i18n).Handle);
			// Java null is passed when i18n is null, as in Add.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Lorg/xnap/commons/i18n/I18n;)V", this, __args);
			GC.KeepAlive (i18n);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='removeLocaleChangeListener' and count(parameter)=1 and parameter[1][@type='org.xnap.commons.i18n.LocaleChangeListener']]"
		[global::Android.Runtime.Register ("removeLocaleChangeListener", "(Lorg/xnap/commons/i18n/LocaleChangeListener;)V", "GetRemoveLocaleChangeListener_Lorg_xnap_commons_i18n_LocaleChangeListener_Handler")]
		public virtual unsafe void RemoveLocaleChangeListener (global::Org.Xnap.Commons.I18n.ILocaleChangeListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// The LocaleChange event's remove accessor also calls this, once its implementor has
			// no handlers left.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeLocaleChangeListener.(Lorg/xnap/commons/i18n/LocaleChangeListener;)V", this, __args);
			GC.KeepAlive (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.xnap.commons.i18n']/class[@name='I18nManager']/method[@name='setDefaultLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[global::Android.Runtime.Register ("setDefaultLocale", "(Ljava/util/Locale;)V", "GetSetDefaultLocale_Ljava_util_Locale_Handler")]
		public virtual unsafe void SetDefaultLocale (global::Java.Util.Locale locale)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			// The locale is passed through unchanged; null becomes Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultLocale.(Ljava/util/Locale;)V", this, __args);
			GC.KeepAlive (locale);
		}

		public event global::System.EventHandler<global::Org.Xnap.Commons.I18n.LocaleChangeEventArgs> LocaleChange {
			add {
				// Creates an implementor when the weak reference holds none, registers it once
				// through AddLocaleChangeListener, then attaches the handler. Later subscribers
				// share that one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Xnap.Commons.I18n.ILocaleChangeListener, global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor>(
						ref weak_implementor_AddLocaleChangeListener,
						__CreateILocaleChangeListenerImplementor,
						AddLocaleChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches the handler. When __IsEmpty reports no handlers remain, the implementor
				// is unregistered through RemoveLocaleChangeListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Xnap.Commons.I18n.ILocaleChangeListener, global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor>(
						ref weak_implementor_AddLocaleChangeListener,
						global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor.__IsEmpty,
						__v => RemoveLocaleChangeListener (__v),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Holds this event's implementor weakly, so the managed wrapper itself does not keep the
		/// listener alive.
		/// </summary>
		global::System.WeakReference weak_implementor_AddLocaleChangeListener;

		public event global::System.EventHandler<global::Org.Xnap.Commons.I18n.LocaleChangeEventArgs> WeakLocaleChange {
			add {
				// Same flow as LocaleChange, but with its own weak field and registration through
				// AddWeakLocaleChangeListener. The two events never share an implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Xnap.Commons.I18n.ILocaleChangeListener, global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor>(
						ref weak_implementor_AddWeakLocaleChangeListener,
						__CreateILocaleChangeListenerImplementor,
						AddWeakLocaleChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// The unregister callback throws NotSupportedException instead of calling any Java
				// method. It is reached when the handler being removed leaves the implementor
				// empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Xnap.Commons.I18n.ILocaleChangeListener, global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor>(
						ref weak_implementor_AddWeakLocaleChangeListener,
						global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor.__IsEmpty,
						__v => throw new global::System.NotSupportedException ("Cannot unregister from Org.Xnap.Commons.I18n.ILocaleChangeListener.AddWeakLocaleChangeListener"),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Separate weak slot for WeakLocaleChange, so subscribing to one event never reuses the
		/// other event's listener.
		/// </summary>
		global::System.WeakReference weak_implementor_AddWeakLocaleChangeListener;

		/// <summary>
		/// Each implementor is built with this manager as its sender, so event handlers can see
		/// which manager raised the change.
		/// </summary>
		global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor __CreateILocaleChangeListenerImplementor ()
		{
			return new global::Org.Xnap.Commons.I18n.ILocaleChangeListenerImplementor (this);
		}
	}
}

/*
 * Lets C# code call a fixed set of event-reporting methods on an existing Java class, and lets
 * Java calls to those methods reach managed code. For each Java method there is a public virtual
 * method that packs its arguments into a JniArgumentValue array and invokes the Java method
 * through the shared static _members. There is also a static n_ callback, whose delegate a
 * Get...Handler method creates once and caches in a static cb_ field. The runtime finds these by
 * the names in each Register attribute. When a Java call is routed to an n_ callback, it turns raw
 * handles into managed objects and calls the virtual method. String overloads wrap .NET strings in
 * Java strings, forward the call, and then dispose the wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']"
	[global::Android.Runtime.Register("com/velrara/android/PrivateApi", DoNotGenerateAcw=true)]
		
	
	public class PrivateApi : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI peer data for the Java class named by this string, paired with the
		/// PrivateApi C# type. It is created once when the type is initialized, and every instance
		/// shares it. Each invoke below goes through _members.InstanceMethods, which resolves a
		/// method ID from its "name.(signature)" key the first time it is used. The JNI class name
		/// here must match the Java class exactly, or that lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/PrivateApi", typeof (PrivateApi));

		/// <summary>
		/// This is the JNI class handle for com/velrara/android/PrivateApi, taken from the shared
		/// peer members. It is exposed so the runtime can compare it with the class of a given
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the raw handle out of the peer type's reference already held by _members.
				// No new JNI reference is created, so callers get the same handle on every read
				// and have nothing to release.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static instance, so every PrivateApi object resolves its method calls
		/// against one shared cache instead of a per-object one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding corresponds to. The base Java.Lang.Object code uses
		/// it together with ThresholdType when it deals with instances whose runtime type may be a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The C# side of the threshold pair: the exact managed type this binding describes, to be
		/// set against the instance's actual GetType().
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrivateApi); }
		}

		/// <summary>
		/// The only constructor, and it is protected, so C# code here never creates a new Java
		/// object of this class. Instances wrap a handle that already exists. The transfer value
		/// tells the base class whether the wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		protected PrivateApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate for the six-argument button click callback. It stays null until the
		/// runtime first asks for the handler, and after that it is reused.
		/// </summary>
		static Delegate cb_sendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			// Builds the delegate only on the first request, with a plain null check and no lock.
			// The Action type arguments must line up with the n_ method: two IntPtrs for the JNI
			// environment and the Java this, then one per Java parameter. With six object
			// parameters that makes eight IntPtrs.
			if (cb_sendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_);
			return cb_sendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Entry point for Java calls to sendButtonClickEvent. Every handle arrives as a JNI local
		/// reference that belongs to the calling frame. For that reason each conversion below uses
		/// DoNotTransfer, so the managed wrappers never delete references they do not own.
		/// </summary>
		static void n_SendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// This overload also takes jnienv, and it resolves the managed object that stands for
			// the Java receiver. A managed override of SendButtonClickEvent on that object's type
			// is what the last line ends up calling.
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null arrives as IntPtr.Zero and comes out of GetObject as a null
			// ICharSequence. That null is passed through unchanged to the virtual method.
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The DataCaptureType handle is converted the same way as the strings. The index p5
			// follows the Java parameter position, not the count of object parameters.
			global::Com.Velrara.Android.DataCaptureType p5 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a subclass override receives the converted
			// arguments in the same order as the Java signature.
			__this.SendButtonClickEvent (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendButtonClickEvent' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendButtonClickEvent", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/android/DataCaptureType;)V", "GetSendButtonClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendButtonClickEvent (global::Java.Lang.ICharSequence? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.ICharSequence? p2, global::Java.Lang.ICharSequence? p3, global::Java.Lang.ICharSequence? p4, global::Com.Velrara.Android.DataCaptureType? p5)
		{
			// Makes a new JNI local reference for each of the five text arguments, or IntPtr.Zero
			// for null. These are references this method owns, which is why the finally block
			// deletes them.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			// The try starts only after all five handles exist. Whether the Java call returns or
			// throws, the finally block runs and releases them.
			try {
				// Six slots, filled in the same order as the parameters in the JNI signature. JNI
				// reads them by position, so swapping two entries would hand Java the wrong
				// arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// DataCaptureType is already a Java-backed object, so its existing handle is
				// passed directly and no new reference is created. That is why it has no
				// DeleteLocalRef below. A null becomes IntPtr.Zero, which Java sees as null.
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// The key is the Java method name, a dot, and the full JNI signature. It must
				// match the Register attribute above character for character, or the method ID
				// lookup fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendButtonClickEvent.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			} finally {
				// Frees exactly the five local references that ToLocalJniHandle created. Local
				// reference slots are limited per native frame, so leaking them on repeated calls
				// could exhaust the table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				// After their handles were taken, the managed argument objects are no longer read.
				// KeepAlive keeps them reachable until Java has finished, so collection cannot
				// release a handle that is still in use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Convenience overload for plain .NET strings. It is not virtual, so it always forwards to
		/// the virtual ICharSequence overload, which is where an override takes effect.
		/// </summary>
		public void SendButtonClickEvent (string? p0, string? p1, string? p2, string? p3, string? p4, global::Com.Velrara.Android.DataCaptureType? p5)
		{
			// Wraps each non-null string in a new Java string and keeps null as null. For example,
			// "OK" becomes a Java.Lang.String holding "OK", while a null p0 reaches Java as null.
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::Java.Lang.String? jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::Java.Lang.String? jls_p2 = p2 == null ? null : new global::Java.Lang.String (p2);
			global::Java.Lang.String? jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			global::Java.Lang.String? jls_p4 = p4 == null ? null : new global::Java.Lang.String (p4);
			// Within the call, each wrapper gets a second, short-lived local reference from
			// ToLocalJniHandle, and the callee deletes it itself.
			SendButtonClickEvent (jls_p0, jls_p1, jls_p2, jls_p3, jls_p4, p5);
			// Disposal comes after the forwarded call returns, so every Java string exists for the
			// whole call. The null-conditional skips the slots that were null.
			jls_p0?.Dispose ();
			jls_p1?.Dispose ();
			jls_p2?.Dispose ();
			jls_p3?.Dispose ();
			jls_p4?.Dispose ();
		}

		/// <summary>
		/// Caches the delegate for the checkbox callback, whose Java signature has a boolean
		/// between the text arguments and DataCaptureType.
		/// </summary>
		static Delegate cb_sendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_Handler ()
		{
			// The Action has a bool in the eighth position for the JNI Z parameter. Primitives
			// travel by value, so only the object parameters are IntPtrs.
			if (cb_sendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_ == null)
				cb_sendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_);
			return cb_sendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// The boolean arrives as a plain bool and needs no conversion or ownership handling. The
		/// parameter after it keeps its position number, so DataCaptureType is p6, not p5.
		/// </summary>
		static void n_SendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, bool p5, IntPtr native_p6)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Only object handles go through GetObject. p5 is already usable as is, so it is
			// passed on directly.
			global::Com.Velrara.Android.DataCaptureType p6 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.SendCheckboxSelect (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendCheckboxSelect' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='boolean'] and parameter[7][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendCheckboxSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ZLcom/velrara/android/DataCaptureType;)V", "GetSendCheckboxSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ZLcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendCheckboxSelect (global::Java.Lang.ICharSequence? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.ICharSequence? p2, global::Java.Lang.ICharSequence? p3, global::Java.Lang.ICharSequence? p4, bool p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			// As in the button click method, five owned local references are created here and
			// released in the finally block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				// Seven slots, one per Java parameter including the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// Stores the bool as a JNI boolean value, which matches the Z in the signature
				// string.
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// The Z between the text arguments and DataCaptureType in this key must stay in
				// that spot, because JNI signatures are positional.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendCheckboxSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ZLcom/velrara/android/DataCaptureType;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Same string wrapping as the other overloads. The bool passes straight through, with no
		/// wrapper and nothing to dispose.
		/// </summary>
		public void SendCheckboxSelect (string? p0, string? p1, string? p2, string? p3, string? p4, bool p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::Java.Lang.String? jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::Java.Lang.String? jls_p2 = p2 == null ? null : new global::Java.Lang.String (p2);
			global::Java.Lang.String? jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			global::Java.Lang.String? jls_p4 = p4 == null ? null : new global::Java.Lang.String (p4);
			SendCheckboxSelect (jls_p0, jls_p1, jls_p2, jls_p3, jls_p4, p5, p6);
			jls_p0?.Dispose ();
			jls_p1?.Dispose ();
			jls_p2?.Dispose ();
			jls_p3?.Dispose ();
			jls_p4?.Dispose ();
		}

		/// <summary>
		/// Caches the delegate for the two-argument click callback that takes a View.
		/// </summary>
		static Delegate cb_sendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			// Four IntPtrs: environment, receiver, View and DataCaptureType.
			if (cb_sendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_);
			return cb_sendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Java calls the View variant of sendClickEvent through this callback. The View's handle
		/// is converted without taking ownership.
		/// </summary>
		static void n_SendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed View wrapper for the Java view. That wrapper is what the
			// override receives.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p1 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendClickEvent (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendClickEvent' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendClickEvent", "(Landroid/view/View;Lcom/velrara/android/DataCaptureType;)V", "GetSendClickEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendClickEvent (global::Android.Views.View? p0, global::Com.Velrara.Android.DataCaptureType? p1)
		{
			// No try/finally here because no new references are created. Both arguments are
			// existing Java objects whose handles are passed directly.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null View becomes IntPtr.Zero, so Java receives null rather than an error raised
			// on the managed side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// This name is shared with the seven-argument sendClickEvent. Only the signature part
			// of the key tells the two Java overloads apart.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendClickEvent.(Landroid/view/View;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			// Keeps both wrappers reachable through the Java call. These calls sit after the
			// invoke instead of in a finally, because there is nothing to clean up if it throws.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the delegate for the seven-argument click callback that carries five text values,
		/// a ControlType and a DataCaptureType.
		/// </summary>
		static Delegate cb_sendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			// Nine IntPtrs: environment, receiver, five text handles, ControlType and
			// DataCaptureType.
			if (cb_sendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_);
			return cb_sendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// ControlType is in the Com.Velrara.Util namespace, while DataCaptureType is in
		/// Com.Velrara.Android. The JNI signatures use com/velrara/util and com/velrara/android to
		/// match.
		/// </summary>
		static void n_SendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Resolves the receiver, then converts all seven handles without ownership. Nulls come
			// through as null managed values.
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p4, JniHandleOwnership.DoNotTransfer);
			// ControlType comes from a different Java package than DataCaptureType, so the two
			// GetObject calls target different C# namespaces.
			global::Com.Velrara.Util.ControlType p5 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.ControlType> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p6 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.SendClickEvent (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendClickEvent' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='com.velrara.util.ControlType'] and parameter[7][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendClickEvent", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;Lcom/velrara/android/DataCaptureType;)V", "GetSendClickEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendClickEvent (global::Java.Lang.ICharSequence? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.ICharSequence? p2, global::Java.Lang.ICharSequence? p3, global::Java.Lang.ICharSequence? p4, global::Com.Velrara.Util.ControlType? p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			// Five owned local references, released in the finally block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				// Seven slots, matching the seven Java parameters in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// ControlType and DataCaptureType both pass their existing handles with no new
				// references, so neither shows up among the DeleteLocalRef calls.
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// The signature string has to include both com/velrara/util/ControlType and
				// com/velrara/android/DataCaptureType, in this order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendClickEvent.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// String form of the seven-argument click method. ControlType and DataCaptureType are
		/// passed through unchanged, and only the five strings are wrapped and later disposed.
		/// </summary>
		public void SendClickEvent (string? p0, string? p1, string? p2, string? p3, string? p4, global::Com.Velrara.Util.ControlType? p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::Java.Lang.String? jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::Java.Lang.String? jls_p2 = p2 == null ? null : new global::Java.Lang.String (p2);
			global::Java.Lang.String? jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			global::Java.Lang.String? jls_p4 = p4 == null ? null : new global::Java.Lang.String (p4);
			SendClickEvent (jls_p0, jls_p1, jls_p2, jls_p3, jls_p4, p5, p6);
			jls_p0?.Dispose ();
			jls_p1?.Dispose ();
			jls_p2?.Dispose ();
			jls_p3?.Dispose ();
			jls_p4?.Dispose ();
		}

		/// <summary>
		/// Caches the delegate for the AdapterView list selection callback, whose signature carries
		/// an int and a long.
		/// </summary>
		static Delegate cb_sendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_Handler ()
		{
			if (cb_sendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_ == null)
				cb_sendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long, IntPtr>) n_SendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_);
			return cb_sendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// p2 and p3 arrive as values. p4 is DataCaptureType, numbered by its Java position after
		/// the two primitives.
		/// </summary>
		static void n_SendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3, IntPtr native_p4)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.AdapterView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p4 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Passes the converted AdapterView and View along with the raw int and long values.
			__this.SendListItemSelect (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendListItemSelect' and count(parameter)=5 and parameter[1][@type='android.widget.AdapterView'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendListItemSelect", "(Landroid/widget/AdapterView;Landroid/view/View;IJLcom/velrara/android/DataCaptureType;)V", "GetSendListItemSelect_Landroid_widget_AdapterView_Landroid_view_View_IJLcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendListItemSelect (global::Android.Widget.AdapterView? p0, global::Android.Views.View? p1, int p2, long p3, global::Com.Velrara.Android.DataCaptureType? p4)
		{
			// Five slots with no try/finally, since every object argument is an existing Java
			// object and nothing new is allocated.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			// Written as a 64-bit JNI long for the J. A 32-bit value here would not match the
			// signature.
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendListItemSelect.(Landroid/widget/AdapterView;Landroid/view/View;IJLcom/velrara/android/DataCaptureType;)V", this, __args);
			// Only the three object arguments are kept alive. The int and long were copied into
			// the argument array by value.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p4);
		}

		/// <summary>
		/// Caches the delegate for the RatingBar form of sendListItemSelect.
		/// </summary>
		static Delegate cb_sendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			if (cb_sendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_);
			return cb_sendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Java calls that pass a RatingBar to sendListItemSelect come through here.
		/// </summary>
		static void n_SendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.RatingBar p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.RatingBar> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p1 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// C# chooses the RatingBar overload by the static type of p0. The RatingBar, SeekBar
			// and Spinner forms all have two parameters, so a call with a bare null first argument
			// is ambiguous to the compiler.
			__this.SendListItemSelect (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendListItemSelect' and count(parameter)=2 and parameter[1][@type='android.widget.RatingBar'] and parameter[2][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendListItemSelect", "(Landroid/widget/RatingBar;Lcom/velrara/android/DataCaptureType;)V", "GetSendListItemSelect_Landroid_widget_RatingBar_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendListItemSelect (global::Android.Widget.RatingBar? p0, global::Com.Velrara.Android.DataCaptureType? p1)
		{
			// Two existing handles and no new references, so there is no cleanup block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendListItemSelect.(Landroid/widget/RatingBar;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the delegate for the SeekBar form of sendListItemSelect.
		/// </summary>
		static Delegate cb_sendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			if (cb_sendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_);
			return cb_sendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Same conversion as the RatingBar callback, with SeekBar as the widget type.
		/// </summary>
		static void n_SendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.SeekBar p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p1 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendListItemSelect (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendListItemSelect' and count(parameter)=2 and parameter[1][@type='android.widget.SeekBar'] and parameter[2][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendListItemSelect", "(Landroid/widget/SeekBar;Lcom/velrara/android/DataCaptureType;)V", "GetSendListItemSelect_Landroid_widget_SeekBar_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendListItemSelect (global::Android.Widget.SeekBar? p0, global::Com.Velrara.Android.DataCaptureType? p1)
		{
			// Same packing as the RatingBar method. Only the widget class in the signature key
			// differs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendListItemSelect.(Landroid/widget/SeekBar;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the delegate for the Spinner form of sendListItemSelect.
		/// </summary>
		static Delegate cb_sendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			if (cb_sendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_);
			return cb_sendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Same conversion pattern, with Spinner as the widget type.
		/// </summary>
		static void n_SendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.Spinner p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.Spinner> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p1 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendListItemSelect (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendListItemSelect' and count(parameter)=2 and parameter[1][@type='android.widget.Spinner'] and parameter[2][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendListItemSelect", "(Landroid/widget/Spinner;Lcom/velrara/android/DataCaptureType;)V", "GetSendListItemSelect_Landroid_widget_Spinner_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendListItemSelect (global::Android.Widget.Spinner? p0, global::Com.Velrara.Android.DataCaptureType? p1)
		{
			// The Spinner overload has two parameters, so C# never confuses it with the
			// five-parameter AdapterView one, even though Spinner is an AdapterView.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendListItemSelect.(Landroid/widget/Spinner;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the delegate for the list selection callback that carries an array of
		/// SelectedItem.
		/// </summary>
		static Delegate cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		/// <summary>
		/// In the signature suffix, "array" stands for the [ prefix in the JNI signature
		/// [Lcom/velrara/android/SelectedItem;.
		/// </summary>
		static Delegate GetSendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			// The array arrives as one IntPtr like any other object, so this Action has eight
			// IntPtrs: environment, receiver, four text handles, the array and DataCaptureType.
			if (cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_);
			return cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Converts the Java arguments, calls the managed method, and then copies any element
		/// changes back into the Java array.
		/// </summary>
		static void n_SendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed SelectedItem array from the Java array, and a null handle
			// gives null. The cast is needed because GetArray returns a general array.
			global::Com.Velrara.Android.SelectedItem[]? p4 = (global::Com.Velrara.Android.SelectedItem[]?) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Velrara.Android.SelectedItem));
			global::Com.Velrara.Android.DataCaptureType p5 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The override can replace elements in p4. Those changes exist only in the managed
			// array until the copy below runs.
			__this.SendListItemSelect (p0, p1, p2, p3, p4, p5);
			// Skipped when Java passed null, since there is no array to write back to. Otherwise
			// CopyArray writes each managed element into the Java array, so the Java caller sees
			// the changes.
			if (p4 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendListItemSelect' and count(parameter)=6 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='com.velrara.android.SelectedItem[]'] and parameter[6][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendListItemSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;[Lcom/velrara/android/SelectedItem;Lcom/velrara/android/DataCaptureType;)V", "GetSendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_arrayLcom_velrara_android_SelectedItem_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendListItemSelect (global::Java.Lang.ICharSequence? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.ICharSequence? p2, global::Java.Lang.ICharSequence? p3, global::Com.Velrara.Android.SelectedItem[]? p4, global::Com.Velrara.Android.DataCaptureType? p5)
		{
			// Only four text handles here, because the fifth argument is an array and is handled
			// separately.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			// NewArray creates a new Java array holding p4's elements. For a three-item p4, Java
			// receives an array of length three. This is another owned local reference.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				// Six slots: four texts, the array and DataCaptureType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Passes the new Java array, not the managed one. Java works on its own copy.
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// The array part of the signature is written [Lcom/velrara/android/SelectedItem;
				// with a leading [. Dropping the bracket would look up a method that takes a
				// single item.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendListItemSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;[Lcom/velrara/android/SelectedItem;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			} finally {
				// Releases the four text references, whether the call succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// The array reference is handled only when p4 was non-null. With a null p4 there
				// is nothing to copy back or delete.
				if (p4 != null) {
					// Copies the Java array back into p4. If Java replaced element 1 during the
					// call, p4[1] afterwards refers to the replacement. The copy has to come
					// before the delete, because it reads through native_p4.
					JNIEnv.CopyArray (native_p4, p4);
					// Deletes the array's local reference once its contents have been copied out.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Takes four strings instead of five, because the fifth parameter is the SelectedItem
		/// array, which is passed through unchanged.
		/// </summary>
		public void SendListItemSelect (string? p0, string? p1, string? p2, string? p3, global::Com.Velrara.Android.SelectedItem[]? p4, global::Com.Velrara.Android.DataCaptureType? p5)
		{
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::Java.Lang.String? jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::Java.Lang.String? jls_p2 = p2 == null ? null : new global::Java.Lang.String (p2);
			global::Java.Lang.String? jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			// The array is handed over as is, so changes copied back by the virtual overload land
			// in the caller's own array.
			SendListItemSelect (jls_p0, jls_p1, jls_p2, jls_p3, p4, p5);
			jls_p0?.Dispose ();
			jls_p1?.Dispose ();
			jls_p2?.Dispose ();
			jls_p3?.Dispose ();
		}

		/// <summary>
		/// Caches the delegate for the list selection callback with five text values and an int.
		/// </summary>
		static Delegate cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_Handler ()
		{
			// The int sits in the eighth position, between the five text handles and
			// DataCaptureType.
			if (cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_ == null)
				cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_);
			return cb_sendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// p5 is the int position and arrives as a plain value. DataCaptureType keeps its Java
		/// position as p6.
		/// </summary>
		static void n_SendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, int p5, IntPtr native_p6)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p6 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Calls the seven-argument virtual overload. C# picks it over the array form by
			// argument count and types.
			__this.SendListItemSelect (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendListItemSelect' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='int'] and parameter[7][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendListItemSelect", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILcom/velrara/android/DataCaptureType;)V", "GetSendListItemSelect_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ILcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendListItemSelect (global::Java.Lang.ICharSequence? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.ICharSequence? p2, global::Java.Lang.ICharSequence? p3, global::Java.Lang.ICharSequence? p4, int p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			// Five owned local references, released in the finally block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendListItemSelect.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;ILcom/velrara/android/DataCaptureType;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// String form of the int variant. It wraps five strings, forwards the int unchanged, and
		/// then disposes the wrappers.
		/// </summary>
		public void SendListItemSelect (string? p0, string? p1, string? p2, string? p3, string? p4, int p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::Java.Lang.String? jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::Java.Lang.String? jls_p2 = p2 == null ? null : new global::Java.Lang.String (p2);
			global::Java.Lang.String? jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			global::Java.Lang.String? jls_p4 = p4 == null ? null : new global::Java.Lang.String (p4);
			SendListItemSelect (jls_p0, jls_p1, jls_p2, jls_p3, jls_p4, p5, p6);
			jls_p0?.Dispose ();
			jls_p1?.Dispose ();
			jls_p2?.Dispose ();
			jls_p3?.Dispose ();
			jls_p4?.Dispose ();
		}

		/// <summary>
		/// Caches the delegate for the navigation callback, which has one text value and a
		/// DataCaptureType.
		/// </summary>
		static Delegate cb_sendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			// Four IntPtrs: environment, receiver, text and DataCaptureType.
			if (cb_sendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_);
			return cb_sendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Converts the single text handle and the DataCaptureType without taking ownership.
		/// </summary>
		static void n_SendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p1 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendNavigate (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendNavigate' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendNavigate", "(Ljava/lang/CharSequence;Lcom/velrara/android/DataCaptureType;)V", "GetSendNavigate_Ljava_lang_CharSequence_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendNavigate (global::Java.Lang.ICharSequence? p0, global::Com.Velrara.Android.DataCaptureType? p1)
		{
			// A single owned local reference, created before the try so the finally can always
			// release it.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			// The try covers only the argument packing and the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendNavigate.(Ljava/lang/CharSequence;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			} finally {
				// Deletes the one text reference, then keeps both managed arguments alive until
				// this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Wraps one non-null string, forwards it, and disposes the wrapper. A null p0 reaches Java
		/// as null.
		/// </summary>
		public void SendNavigate (string? p0, global::Com.Velrara.Android.DataCaptureType? p1)
		{
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			SendNavigate (jls_p0, p1);
			jls_p0?.Dispose ();
		}

		/// <summary>
		/// Caches the delegate for the orientation callback. Unlike every other method here, this
		/// one has no DataCaptureType.
		/// </summary>
		static Delegate cb_sendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIII;
#pragma warning disable 0169
		/// <summary>
		/// The name joins IIII and Handler with no underscore, because the signature part ends in
		/// primitives. The Register attribute quotes this exact name, so both must change together.
		/// </summary>
		static Delegate GetSendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIIIHandler ()
		{
			// Eight Action types: environment, receiver, two OrientationType handles and four
			// ints.
			if (cb_sendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIII == null)
				cb_sendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int>) n_SendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIII);
			return cb_sendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIII;
		}

		/// <summary>
		/// Only the two OrientationType handles need GetObject. The four ints pass through as
		/// values.
		/// </summary>
		static void n_SendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Util.OrientationType p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Util.OrientationType p1 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.OrientationType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands both orientation objects and the four ints to the virtual method in Java
			// parameter order.
			__this.SendOrientation (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendOrientation' and count(parameter)=6 and parameter[1][@type='com.velrara.util.OrientationType'] and parameter[2][@type='com.velrara.util.OrientationType'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("sendOrientation", "(Lcom/velrara/util/OrientationType;Lcom/velrara/util/OrientationType;IIII)V", "GetSendOrientation_Lcom_velrara_util_OrientationType_Lcom_velrara_util_OrientationType_IIIIHandler")]
		public virtual unsafe void SendOrientation (global::Com.Velrara.Util.OrientationType? p0, global::Com.Velrara.Util.OrientationType? p1, int p2, int p3, int p4, int p5)
		{
			// Six slots. The object handles are passed directly and no new references are made, so
			// there is no finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The four ints fill slots 2 to 5, each as a JNI int, matching the IIII at the end of
			// the signature.
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			// Both OrientationType parameters share one Java class, so only position separates the
			// first from the second.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendOrientation.(Lcom/velrara/util/OrientationType;Lcom/velrara/util/OrientationType;IIII)V", this, __args);
			// Keeps only the two object arguments alive. The ints were copied into the argument
			// array.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the delegate for the text change callback that takes a View.
		/// </summary>
		static Delegate cb_sendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			if (cb_sendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_);
			return cb_sendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Converts the View and DataCaptureType handles without ownership and forwards them.
		/// </summary>
		static void n_SendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p1 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendTextChangeEvent (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendTextChangeEvent' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendTextChangeEvent", "(Landroid/view/View;Lcom/velrara/android/DataCaptureType;)V", "GetSendTextChangeEvent_Landroid_view_View_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendTextChangeEvent (global::Android.Views.View? p0, global::Com.Velrara.Android.DataCaptureType? p1)
		{
			// Two existing handles and no allocation, the same as the View form of SendClickEvent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendTextChangeEvent.(Landroid/view/View;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the delegate for the seven-argument text change callback with ControlType and
		/// DataCaptureType.
		/// </summary>
		static Delegate cb_sendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_;
#pragma warning disable 0169
		static Delegate GetSendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_Handler ()
		{
			if (cb_sendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_ == null)
				cb_sendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_);
			return cb_sendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_;
		}

		/// <summary>
		/// Java calls this to report a text change with five text values. Every handle is converted
		/// without ownership.
		/// </summary>
		static void n_SendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Velrara.Android.PrivateApi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PrivateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p4, JniHandleOwnership.DoNotTransfer);
			// ControlType is converted from its own Java package, the same way as in the click
			// callback.
			global::Com.Velrara.Util.ControlType p5 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Util.ControlType> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.DataCaptureType p6 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.DataCaptureType> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.SendTextChangeEvent (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PrivateApi']/method[@name='sendTextChangeEvent' and count(parameter)=7 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='com.velrara.util.ControlType'] and parameter[7][@type='com.velrara.android.DataCaptureType']]"
		[Register ("sendTextChangeEvent", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;Lcom/velrara/android/DataCaptureType;)V", "GetSendTextChangeEvent_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Lcom_velrara_util_ControlType_Lcom_velrara_android_DataCaptureType_Handler")]
		public virtual unsafe void SendTextChangeEvent (global::Java.Lang.ICharSequence? p0, global::Java.Lang.ICharSequence? p1, global::Java.Lang.ICharSequence? p2, global::Java.Lang.ICharSequence? p3, global::Java.Lang.ICharSequence? p4, global::Com.Velrara.Util.ControlType? p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			// Five owned local references, released in the finally block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// ControlType and DataCaptureType pass their existing handles, so neither needs
				// deleting later.
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				// Apart from the method name, this key matches the seven-argument sendClickEvent.
				// The Java method is chosen by name and signature together.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendTextChangeEvent.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Lcom/velrara/util/ControlType;Lcom/velrara/android/DataCaptureType;)V", this, __args);
			} finally {
				// Releases the five text references. ControlType and DataCaptureType are not
				// deleted, because this method did not create references for them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// String form of the seven-argument text change method. It wraps five strings, passes
		/// ControlType and DataCaptureType through, and disposes the wrappers after the call
		/// returns.
		/// </summary>
		public void SendTextChangeEvent (string? p0, string? p1, string? p2, string? p3, string? p4, global::Com.Velrara.Util.ControlType? p5, global::Com.Velrara.Android.DataCaptureType? p6)
		{
			global::Java.Lang.String? jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			global::Java.Lang.String? jls_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::Java.Lang.String? jls_p2 = p2 == null ? null : new global::Java.Lang.String (p2);
			global::Java.Lang.String? jls_p3 = p3 == null ? null : new global::Java.Lang.String (p3);
			global::Java.Lang.String? jls_p4 = p4 == null ? null : new global::Java.Lang.String (p4);
			SendTextChangeEvent (jls_p0, jls_p1, jls_p2, jls_p3, jls_p4, p5, p6);
			jls_p0?.Dispose ();
			jls_p1?.Dispose ();
			jls_p2?.Dispose ();
			jls_p3?.Dispose ();
			jls_p4?.Dispose ();
		}

	}
}

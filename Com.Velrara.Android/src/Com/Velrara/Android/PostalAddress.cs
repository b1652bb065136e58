/*
 * Wraps a Java postal address object so managed code can create one from nine strings and read its
 * fields through JNI. The constructor turns each string into a Java CharSequence local reference,
 * creates the Java instance with them and then releases them. Each field has a pair of properties:
 * a virtual ICharSequence property that calls the Java getter, and a string property built on it.
 * Static n_ methods, each with a lazily cached delegate, carry calls from Java back into the
 * virtual managed members. ToValue passes one string to Java and returns its string result, and
 * every call goes through the shared static _members table for the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']"
	[global::Android.Runtime.Register ("com/velrara/android/PostalAddress", DoNotGenerateAcw=true)]
	public class PostalAddress : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/constructor[@name='PostalAddress' and count(parameter)=9 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.CharSequence'] and parameter[6][@type='java.lang.CharSequence'] and parameter[7][@type='java.lang.CharSequence'] and parameter[8][@type='java.lang.CharSequence'] and parameter[9][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public unsafe PostalAddress (string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this object, so no second
			// Java instance is created and the arguments are never converted.
			if (Handle != IntPtr.Zero)
				return;

			// The nine strings map in order to the nine CharSequence parameters of the Java
			// constructor. Each conversion yields a JNI local reference that this method owns
			// until the finally block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			IntPtr native_p6 = CharSequence.ToLocalJniHandle (p6);
			IntPtr native_p7 = CharSequence.ToLocalJniHandle (p7);
			IntPtr native_p8 = CharSequence.ToLocalJniHandle (p8);
			try {
				// The argument array lives only in this stack frame and needs no freeing. Its slot
				// order must match the parameter order in the signature string used below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				__args [8] = new JniArgumentValue (native_p8);
				// Passing the runtime type rather than a fixed one lets a managed subclass get an
				// instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", this.GetType (), __args);
				// The wrapper takes ownership of the new local reference here, before
				// FinishCreateInstance, because that call operates on this object and needs its
				// handle set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated instance with the same nine
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				// The argument references are needed only for the construction call, so all nine
				// are released whether creation succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
				JNIEnv.DeleteLocalRef (native_p8);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAddressLine1 callback; it stays null until
		/// the handler is first requested.
		/// </summary>
		static Delegate cb_getAddressLine1;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AddressLine1Formatted. It builds the
		/// wrapped delegate once and hands back the same one afterwards.
		/// </summary>
		static Delegate GetGetAddressLine1Handler ()
		{
			if (cb_getAddressLine1 == null)
				cb_getAddressLine1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddressLine1);
			return cb_getAddressLine1;
		}

		/// <summary>
		/// Runs when Java calls getAddressLine1 on an object backed by a managed subclass. It finds
		/// the managed wrapper without taking ownership of Java's reference, reads the virtual
		/// property so any override runs, and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAddressLine1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.AddressLine1Formatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getAddressLine1' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence AddressLine1Formatted {
			[global::Android.Runtime.Register ("getAddressLine1", "()Ljava/lang/CharSequence;", "GetGetAddressLine1Handler")]
			get {
				// Calls the Java getter through its name and JNI signature. TransferLocalRef lets
				// the returned wrapper own the local reference, and a null Java result comes back
				// as null.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddressLine1.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Converts the char sequence to a managed string. For example, a Java value with text
		/// "Flat 2" gives "Flat 2", while a null value gives null rather than throwing.
		/// </summary>
		public string AddressLine1 {
			get {
				var value = AddressLine1Formatted;
				return value != null ? value.ToString () : null;
			}
		}

		static Delegate cb_getAddressLine2;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and reuses the delegate named by the getAddressLine2 registration.
		/// </summary>
		static Delegate GetGetAddressLine2Handler ()
		{
			if (cb_getAddressLine2 == null)
				cb_getAddressLine2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddressLine2);
			return cb_getAddressLine2;
		}

		/// <summary>
		/// Forwards Java's getAddressLine2 call to the virtual AddressLine2Formatted, so a managed
		/// override supplies the value.
		/// </summary>
		static IntPtr n_GetAddressLine2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.AddressLine2Formatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getAddressLine2' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence AddressLine2Formatted {
			[global::Android.Runtime.Register ("getAddressLine2", "()Ljava/lang/CharSequence;", "GetGetAddressLine2Handler")]
			get {
				// Calls Java getAddressLine2; the returned wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddressLine2.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String form of the second address line; null stays null.
		/// </summary>
		public string AddressLine2 {
			get {
				var value = AddressLine2Formatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for getAddressLine3.
		/// </summary>
		static Delegate cb_getAddressLine3;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getAddressLine3 delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetAddressLine3Handler ()
		{
			if (cb_getAddressLine3 == null)
				cb_getAddressLine3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddressLine3);
			return cb_getAddressLine3;
		}

		/// <summary>
		/// Java-to-managed entry for getAddressLine3, routed through the virtual property.
		/// </summary>
		static IntPtr n_GetAddressLine3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.AddressLine3Formatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getAddressLine3' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence AddressLine3Formatted {
			[global::Android.Runtime.Register ("getAddressLine3", "()Ljava/lang/CharSequence;", "GetGetAddressLine3Handler")]
			get {
				// Invokes Java getAddressLine3 and wraps the result, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddressLine3.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String form of the third address line, or null when Java returns null.
		/// </summary>
		public string AddressLine3 {
			get {
				var value = AddressLine3Formatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for getAddressLine4.
		/// </summary>
		static Delegate cb_getAddressLine4;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getAddressLine4 delegate used by the registration on
		/// AddressLine4Formatted.
		/// </summary>
		static Delegate GetGetAddressLine4Handler ()
		{
			if (cb_getAddressLine4 == null)
				cb_getAddressLine4 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddressLine4);
			return cb_getAddressLine4;
		}

		/// <summary>
		/// Forwards Java's getAddressLine4 call to the managed virtual property.
		/// </summary>
		static IntPtr n_GetAddressLine4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.AddressLine4Formatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getAddressLine4' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence AddressLine4Formatted {
			[global::Android.Runtime.Register ("getAddressLine4", "()Ljava/lang/CharSequence;", "GetGetAddressLine4Handler")]
			get {
				// Invokes Java getAddressLine4 and wraps its CharSequence result.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddressLine4.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String form of the fourth address line; null passes through.
		/// </summary>
		public string AddressLine4 {
			get {
				var value = AddressLine4Formatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for getCity.
		/// </summary>
		static Delegate cb_getCity;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCity delegate once and reuses it.
		/// </summary>
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCity);
			return cb_getCity;
		}

		/// <summary>
		/// Java-to-managed entry for getCity; a subclass override of CityFormatted supplies the
		/// value.
		/// </summary>
		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.CityFormatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getCity' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence CityFormatted {
			[global::Android.Runtime.Register ("getCity", "()Ljava/lang/CharSequence;", "GetGetCityHandler")]
			get {
				// Calls Java getCity; the wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCity.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// City as a managed string, or null.
		/// </summary>
		public string City {
			get {
				var value = CityFormatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for getCompany.
		/// </summary>
		static Delegate cb_getCompany;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCompany delegate on first request.
		/// </summary>
		static Delegate GetGetCompanyHandler ()
		{
			if (cb_getCompany == null)
				cb_getCompany = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompany);
			return cb_getCompany;
		}

		/// <summary>
		/// Forwards Java's getCompany call to the virtual CompanyFormatted.
		/// </summary>
		static IntPtr n_GetCompany (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.CompanyFormatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getCompany' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence CompanyFormatted {
			[global::Android.Runtime.Register ("getCompany", "()Ljava/lang/CharSequence;", "GetGetCompanyHandler")]
			get {
				// Calls Java getCompany and wraps the result.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCompany.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Company as a managed string, or null.
		/// </summary>
		public string Company {
			get {
				var value = CompanyFormatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for getCountry.
		/// </summary>
		static Delegate cb_getCountry;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCountry delegate once and reuses it.
		/// </summary>
		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCountry);
			return cb_getCountry;
		}

		/// <summary>
		/// Java-to-managed entry for getCountry through the virtual property.
		/// </summary>
		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.CountryFormatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getCountry' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence CountryFormatted {
			[global::Android.Runtime.Register ("getCountry", "()Ljava/lang/CharSequence;", "GetGetCountryHandler")]
			get {
				// Calls Java getCountry; TransferLocalRef hands the local reference to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCountry.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Country as a managed string, or null.
		/// </summary>
		public string Country {
			get {
				var value = CountryFormatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for getPostCode.
		/// </summary>
		static Delegate cb_getPostCode;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the getPostCode delegate named in the registration.
		/// </summary>
		static Delegate GetGetPostCodeHandler ()
		{
			if (cb_getPostCode == null)
				cb_getPostCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostCode);
			return cb_getPostCode;
		}

		/// <summary>
		/// Forwards Java's getPostCode call to the virtual PostCodeFormatted.
		/// </summary>
		static IntPtr n_GetPostCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.PostCodeFormatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getPostCode' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence PostCodeFormatted {
			[global::Android.Runtime.Register ("getPostCode", "()Ljava/lang/CharSequence;", "GetGetPostCodeHandler")]
			get {
				// Calls Java getPostCode and wraps the returned CharSequence.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPostCode.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Post code as a managed string. A Java value "AB1 2CD" becomes "AB1 2CD", and null stays
		/// null.
		/// </summary>
		public string PostCode {
			get {
				var value = PostCodeFormatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for getRegion.
		/// </summary>
		static Delegate cb_getRegion;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getRegion delegate once and reuses it.
		/// </summary>
		static Delegate GetGetRegionHandler ()
		{
			if (cb_getRegion == null)
				cb_getRegion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegion);
			return cb_getRegion;
		}

		/// <summary>
		/// Java-to-managed entry for getRegion through the virtual property.
		/// </summary>
		static IntPtr n_GetRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.RegionFormatted);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='getRegion' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence RegionFormatted {
			[global::Android.Runtime.Register ("getRegion", "()Ljava/lang/CharSequence;", "GetGetRegionHandler")]
			get {
				// Calls Java getRegion; the wrapper takes the local reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegion.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Region as a managed string, or null.
		/// </summary>
		public string Region {
			get {
				var value = RegionFormatted;
				return value != null ? value.ToString () : null;
			}
		}

		/// <summary>
		/// Callback cache for the one-argument toValue method. Its delegate type has an extra
		/// IntPtr for the string parameter.
		/// </summary>
		static Delegate cb_toValue_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the toValue delegate with three pointer inputs on first request and caches it.
		/// </summary>
		static Delegate GetToValue_Ljava_lang_String_Handler ()
		{
			if (cb_toValue_Ljava_lang_String_ == null)
				cb_toValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToValue_Ljava_lang_String_);
			return cb_toValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls toValue on a managed-backed object. It reads the incoming Java
		/// string without taking ownership, because the caller still holds that reference, then
		/// calls the virtual ToValue.
		/// </summary>
		static IntPtr n_ToValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.PostalAddress __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.PostalAddress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string local reference, which is what
			// the Java caller receives.
			IntPtr __ret = JNIEnv.NewString (__this.ToValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android']/class[@name='PostalAddress']/method[@name='toValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetToValue_Ljava_lang_String_Handler")]
		public virtual unsafe string ToValue (string p0)
		{
			// Creates a Java string local reference for the argument. This method owns it and
			// releases it in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature string combines the method name and its JNI descriptor and must
				// match the registration above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toValue.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Reads the returned Java string into a managed string, and TransferLocalRef
				// releases the returned local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference whether the Java call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the Java class for this binding and resolves every constructor and method lookup
		/// by its signature string. All instances share it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/PostalAddress", typeof (PostalAddress));
		/// <summary>
		/// Handle to the Java class reference held by _members. The new modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base type the member table for this class, so its own calls resolve against
		/// the PostalAddress Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that marks the boundary of this binding to the base type's call
		/// handling.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports PostalAddress as the managed type that pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. The transfer value
		/// says whether this wrapper takes ownership of the reference.
		/// </summary>
		protected PostalAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}

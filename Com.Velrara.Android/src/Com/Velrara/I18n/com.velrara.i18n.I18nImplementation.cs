/*
 * Wraps Java objects of the class of this name: the static Get passes a Locale to Java and wraps
 * the object it returns, and that object's instance methods then forward tr, trc, trn and trnc
 * calls to it. Unlike the static forwarding methods in I18n, these call the Java methods
 * non-virtually on this object's own handle. Each method turns strings into JNI local references
 * and Object arrays into new Java arrays, then invokes the method and converts the returned Java
 * string. The references are freed in finally blocks, with array elements first copied back into
 * the caller's array.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.I18n {

	/// <summary>
	/// Maps this type onto the Java class of that name without emitting a Java callable wrapper, so
	/// the Java class must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/i18n/I18nImplementation", DoNotGenerateAcw=true)]
	public class I18nImplementation : global::Java.Lang.Object {

		/// <summary>
		/// Member lookups resolve against "com/velrara/i18n/I18nImplementation"; the name must
		/// match the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/i18n/I18nImplementation", typeof (I18nImplementation));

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
		/// Wrapping constructor that Get relies on when it turns the returned handle into a managed
		/// I18nImplementation.
		/// </summary>
		protected I18nImplementation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18nImplementation']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[global::Android.Runtime.Register ("get", "(Ljava/util/Locale;)Lcom/velrara/i18n/I18nImplementation;", "")]
		public static unsafe global::Com.Velrara.I18n.I18nImplementation Get (global::Java.Util.Locale p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Locale goes over by its existing handle with no new reference, so nothing is
			// deleted afterward; a null Locale becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

			var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/util/Locale;)Lcom/velrara/i18n/I18nImplementation;", __args);
			// Wraps the returned local reference, handing its ownership to the wrapper via
			// TransferLocalRef.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.I18n.I18nImplementation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Only the raw handle of p0 was used above, so this keeps the Locale wrapper alive
			// until the Java call has returned.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18nImplementation']/method[@name='tr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("tr", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Tr (string /* java.lang.String */ p0)
		{
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// Non-virtual invoke: the I18nImplementation version of tr runs on this object's
				// handle even if the Java object belongs to a subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18nImplementation']/method[@name='tr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("tr", "(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Tr (string /* java.lang.String */ p0, params global::Java.Lang.Object[] p1)
		{
			var p0_ = JNIEnv.NewString (p0);
			// Java Object[] copy of p1 owned by this method; it is the second argument after the
			// string.
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("tr.(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				// Skipped when p1 is null; otherwise the Java array's elements are written back
				// into p1 before its local reference is deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				// Keeps p1 and its elements reachable through the call and copy-back.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18nImplementation']/method[@name='trc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("trc", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Trc (string /* java.lang.String */ p0, string /* java.lang.String */ p1)
		{
			// Local references for both strings, each deleted in finally.
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trc.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18nImplementation']/method[@name='trn' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("trn", "(Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public unsafe string Trn (string /* java.lang.String */ p0, string /* java.lang.String */ p1, long p2)
		{
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				// The count travels as a plain long in slot 2, matching the J in the descriptor,
				// so it has no reference to free.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18nImplementation']/method[@name='trn' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("trn", "(Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trn (string /* java.lang.String */ p0, string /* java.lang.String */ p1, long p2, params global::Java.Lang.Object[] p3)
		{
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			var p3_ = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3_);
				// Same non-virtual dispatch as Tr; the descriptor key ends with the Object[] after
				// the long, so slot 3 must hold the array reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
				if (p3 != null) {
					// Copy-back and delete apply only to the array; the two string references are
					// freed unconditionally above.
					JNIEnv.CopyArray (p3_, p3);
					JNIEnv.DeleteLocalRef (p3_);
				}
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18nImplementation']/method[@name='trnc' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public unsafe string Trnc (string /* java.lang.String */ p0, string /* java.lang.String */ p1, string /* java.lang.String */ p2, long p3, params global::Java.Lang.Object[] p4)
		{
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			var p2_ = JNIEnv.NewString (p2);
			var p4_ = JNIEnv.NewArray (p4);
			try {
				// Slot order follows the descriptor: for Trnc("a", "b", "c", 2, x), slots 0 to 2
				// hold references for "a", "b" and "c", slot 3 holds the long 2, and slot 4 holds
				// the Java copy of the one-element array built from x.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2_);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4_);
				// Resolved non-virtually against this class, like the other instance methods here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
				// All three string references are deleted whatever happens; the array is handled
				// below.
				JNIEnv.DeleteLocalRef (p2_);
				if (p4 != null) {
					JNIEnv.CopyArray (p4_, p4);
					JNIEnv.DeleteLocalRef (p4_);
				}
				// Runs outside the null guard, so it applies whether or not an array was passed.
				global::System.GC.KeepAlive (p4);
			}
		}
	}
}
#pragma warning restore 1591

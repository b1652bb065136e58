/*
 * Forwards static text-translation calls to the Java class of the same name over JNI, along with a
 * getter and a setter for a prefix string. Every method takes one path: string arguments become
 * JNI local references and Object arrays are copied into new Java arrays. These are packed into a
 * stack-allocated argument block in the order of the Java descriptor, the static method is invoked
 * by its name-plus-descriptor key, and any returned Java string is converted to a managed one.
 * Local references are freed in finally blocks, on success and on exception alike. No managed
 * state exists apart from the shared member table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.I18n {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']"
	[global::Android.Runtime.Register ("com/velrara/i18n/I18n", DoNotGenerateAcw=true)]
	public class I18n : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every static call here; the JNI class name must match the Java class or each
		/// lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/i18n/I18n", typeof (I18n));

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
		/// Wraps an existing Java reference; since every member shown is static, callers never need
		/// an instance.
		/// </summary>
		protected I18n (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='getPsuedoTranslationPrefix' and count(parameter)=0]"
		public static unsafe string PsuedoTranslationPrefix {
			[global::Android.Runtime.Register ("getPsuedoTranslationPrefix", "()Ljava/lang/String;", "GetGetPsuedoTranslationPrefixHandler")]
			get {
				const string __id = "getPsuedoTranslationPrefix.()Ljava/lang/String;";
				// No arguments, so null is passed in place of an argument block.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java string to a managed string and, through
				// TransferLocalRef, releases its local reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='setPseudoTranslationPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPseudoTranslationPrefix", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetPseudoTranslationPrefix (string /* java.lang.String */ p0)
		{
			// Local reference owned by this method, deleted in finally so it is freed even when
			// the Java call throws.
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// The Java method returns nothing, so the void invoke is used and no result
				// reference needs releasing.
				_members.StaticMethods.InvokeVoidMethod ("setPseudoTranslationPrefix.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("tr", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Tr (string /* java.lang.String */ p0)
		{
			// A call Tr(s) with no further arguments binds to this overload, because C# prefers a
			// match without expanding params; Tr(s, a, b) goes to the overload below with a
			// two-element array.
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("tr.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='tr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("tr", "(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string Tr (string /* java.lang.String */ p0, params global::Java.Lang.Object[] p1)
		{
			var p0_ = JNIEnv.NewString (p0);
			// Copies the managed Object array into a new Java Object[] whose local reference this
			// method owns; it is passed as the second argument, after the string, as the
			// descriptor requires.
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("tr.(Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				// Guarded on the managed array. After the call, CopyArray writes the Java array's
				// elements back into p1, so replacements made on the Java side show up in the
				// caller's array. Only then is the local reference deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				// Keeps the managed array and the element wrappers it holds reachable until the
				// call and copy-back finish, so none of their Java handles is released early.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='trc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("trc", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Trc (string /* java.lang.String */ p0, string /* java.lang.String */ p1)
		{
			// Both strings get local references in argument order, and the finally block deletes
			// each of them.
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("trc.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("trn", "(Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", "")]
		public static unsafe string Trn (string /* java.lang.String */ p0, string /* java.lang.String */ p1, long p2)
		{
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				// Slots follow the descriptor (String, String, J): for Trn("a", "b", 3) slot 0
				// holds the reference for "a", slot 1 the one for "b", and slot 2 the long 3
				// itself.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				// A long travels by value, so it needs no reference and leaves nothing to delete
				// in finally.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;J)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='trn' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("trn", "(Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string Trn (string /* java.lang.String */ p0, string /* java.lang.String */ p1, long p2, params global::Java.Lang.Object[] p3)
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
				var __rm = _members.StaticMethods.InvokeObjectMethod ("trn.(Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
				// Same copy-back and delete as in Tr with an array, keyed on p3; p0_ and p1_ are
				// deleted unconditionally above.
				if (p3 != null) {
					JNIEnv.CopyArray (p3_, p3);
					JNIEnv.DeleteLocalRef (p3_);
				}
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.i18n']/class[@name='I18n']/method[@name='trnc' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("trnc", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string Trnc (string /* java.lang.String */ p0, string /* java.lang.String */ p1, string /* java.lang.String */ p2, long p3, params global::Java.Lang.Object[] p4)
		{
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			var p2_ = JNIEnv.NewString (p2);
			var p4_ = JNIEnv.NewArray (p4);
			try {
				// Five slots: three string references, then the long p3, then the array, in the
				// descriptor's order; reordering these would send values to the wrong Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2_);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("trnc.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J[Ljava/lang/Object;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
				JNIEnv.DeleteLocalRef (p2_);
				if (p4 != null) {
					JNIEnv.CopyArray (p4_, p4);
					JNIEnv.DeleteLocalRef (p4_);
				}
				// Called outside the null guard, so it runs whether or not an array was passed.
				global::System.GC.KeepAlive (p4);
			}
		}
	}
}
#pragma warning restore 1591

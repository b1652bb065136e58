// The ten-CharSequence overloads of AndroidCSA.SendProductInBasket and SendProductView: the
// string overloads in AndroidCSA.cs forward to them, but the first commit does not contain them.
// Generator shape, like SendProductInWishlist there.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android {

	public partial class AndroidCSA {

		/// <summary>
		/// Binds this overload to the Java static method sendProductInBasket, which takes ten
		/// CharSequence arguments and returns void (the trailing V). The empty third argument
		/// registers no connector, so Java has nothing on the managed side to call back into. The
		/// signature text here must match the constant built below character for character.
		/// </summary>
		[global::Android.Runtime.Register ("sendProductInBasket", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendProductInBasket (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5, global::Java.Lang.ICharSequence p6, global::Java.Lang.ICharSequence p7, global::Java.Lang.ICharSequence p8, global::Java.Lang.ICharSequence p9)
		{
			// The method name and its JNI signature, joined by a dot, form the key that
			// _members.StaticMethods uses to find the Java method ID. If it differs from the Java
			// declaration by one character, the lookup fails only at call time, not at build time.
			const string __id = "sendProductInBasket.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			// Each ICharSequence becomes a JNI local reference that the Java call can take as an
			// argument. These handles belong to this method and are released in the finally block
			// below.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			IntPtr native_p6 = CharSequence.ToLocalJniHandle (p6);
			IntPtr native_p7 = CharSequence.ToLocalJniHandle (p7);
			IntPtr native_p8 = CharSequence.ToLocalJniHandle (p8);
			IntPtr native_p9 = CharSequence.ToLocalJniHandle (p9);
			try {
				// One JniArgumentValue slot for each of the ten Java parameters, taken from the
				// stack and freed when the method returns. The JVM matches arguments by position,
				// so slot i must hold native_pi: swapping two lines would swap two product fields
				// without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				__args [8] = new JniArgumentValue (native_p8);
				__args [9] = new JniArgumentValue (native_p9);
				// Calls the Java static method on the class that _members names. If the call
				// throws, the finally block still runs, so no local reference is left behind.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// JNI local references fill a table of limited size on each thread. Deleting them
				// here, after the call and even when it fails, keeps repeated calls from a long
				// loop from filling that table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
				JNIEnv.DeleteLocalRef (native_p8);
				JNIEnv.DeleteLocalRef (native_p9);
				// Keeps each managed wrapper reachable until the Java call has returned. Otherwise
				// the GC could collect a wrapper that nothing else uses and release its Java
				// object while the call is still running.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
				GC.KeepAlive (p7);
				GC.KeepAlive (p8);
				GC.KeepAlive (p9);
			}
		}

		/// <summary>
		/// Same ten-CharSequence void shape as SendProductInBasket above, bound to the Java static
		/// method sendProductView.
		/// </summary>
		[global::Android.Runtime.Register ("sendProductView", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		public static unsafe void SendProductView (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1, global::Java.Lang.ICharSequence p2, global::Java.Lang.ICharSequence p3, global::Java.Lang.ICharSequence p4, global::Java.Lang.ICharSequence p5, global::Java.Lang.ICharSequence p6, global::Java.Lang.ICharSequence p7, global::Java.Lang.ICharSequence p8, global::Java.Lang.ICharSequence p9)
		{
			// Lookup key for sendProductView; it must stay identical to the signature in the
			// Register attribute above.
			const string __id = "sendProductView.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V";
			// Local references owned by this method, converted before the try and released in its
			// finally block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			IntPtr native_p2 = CharSequence.ToLocalJniHandle (p2);
			IntPtr native_p3 = CharSequence.ToLocalJniHandle (p3);
			IntPtr native_p4 = CharSequence.ToLocalJniHandle (p4);
			IntPtr native_p5 = CharSequence.ToLocalJniHandle (p5);
			IntPtr native_p6 = CharSequence.ToLocalJniHandle (p6);
			IntPtr native_p7 = CharSequence.ToLocalJniHandle (p7);
			IntPtr native_p8 = CharSequence.ToLocalJniHandle (p8);
			IntPtr native_p9 = CharSequence.ToLocalJniHandle (p9);
			try {
				// Slot order is parameter order, as in SendProductInBasket: p0 goes into slot 0
				// and p9 into slot 9.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				__args [8] = new JniArgumentValue (native_p8);
				__args [9] = new JniArgumentValue (native_p9);
				// Static void call through the shared _members of AndroidCSA; the finally block
				// runs whether or not it throws.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases every local reference created above, after success or failure.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
				JNIEnv.DeleteLocalRef (native_p8);
				JNIEnv.DeleteLocalRef (native_p9);
				// Keeps the wrappers alive until after the Java call, for the same reason as in
				// SendProductInBasket.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
				GC.KeepAlive (p7);
				GC.KeepAlive (p8);
				GC.KeepAlive (p9);
			}
		}
	}
}

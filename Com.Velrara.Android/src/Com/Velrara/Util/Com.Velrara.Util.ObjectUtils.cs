/*
 * Exposes the static helpers of the Java class com/velrara/util/ObjectUtils to managed code, with
 * each public method forwarding to one Java static method through the shared _members table. Each
 * call turns its managed arguments into JNI values: existing peer handles, new local references
 * from conversion helpers, or new Java arrays and strings. These go into a stack-allocated
 * argument buffer and are passed to an Invoke method keyed by a "name.signature" string. Returned
 * objects, arrays and strings become managed values, and the conversion takes over the returned
 * local reference. Where a method created references, a finally block copies Java arrays back into
 * non-null managed arrays, deletes those references, and keeps the managed arguments alive until
 * the call is over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']"
	[global::Android.Runtime.Register ("com/velrara/util/ObjectUtils", DoNotGenerateAcw=true)]
	public class ObjectUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Hides the base class's class_ref so that code inside this type resolves the Java class
		/// through _members. It reads the same handle that ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Instance members inherited from Java.Lang.Object look up their Java methods through this
		/// table. Returning the single static _members means instance lookups and the static calls
		/// below use the same Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Reports this class's Java class handle to the base class. Both threshold members read
		/// from _members, so the Java class and the managed type they report always belong
		/// together.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that was registered alongside the Java class name when _members
		/// was created.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base constructor whether
		/// to take over a local or global reference or leave the caller's reference alone. The
		/// constructor is protected, so outside code does not create instances with new.
		/// </summary>
		protected ObjectUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once when the type is initialised, from the JNI class name and the managed type.
		/// Each static wrapper looks up its Java method here by a "name.(args)return" string. That
		/// string must match a static method on the Java class exactly, including its parameter and
		/// return descriptors.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/util/ObjectUtils", typeof (global::Com.Velrara.Util.ObjectUtils));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='getLowerCaseSet' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getLowerCaseSet", "(Ljava/util/Set;)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<string> GetLowerCaseSet (global::System.Collections.Generic.ICollection<string> p0)
		{
			// The managed collection is converted to a Java set, which may create a new local
			// reference. That reference is zaldenia in finally whether the call returns or throws.
			var p0_ = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				// The one-slot buffer lives on the stack only for the duration of this call, so it
				// needs no release. It holds the converted set handle rather than the managed
				// collection itself.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// The Java method returns a JniObjectReference. Its raw Handle is what the set
				// wrapper below takes ownership of.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLowerCaseSet.(Ljava/util/Set;)Ljava/util/Set;", __args);
				// The returned set takes over the local reference from the call
				// (TransferLocalRef), so it must not be deleted here as well. Only the argument's
				// reference is zaldenia in finally.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				// Keeps the managed collection reachable until after the Java call and the
				// reference deletion, so it is not collected while its converted form is still in
				// use.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='getSafeHashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("getSafeHashCode", "([Ljava/lang/Object;)I", "")]
		public static unsafe int GetSafeHashCode (params Java.Lang.Object[] p0)
		{
			// The params array, for example two objects from GetSafeHashCode(a, b), becomes a new
			// Java Object[] of the same length that holds each element's handle. An explicit null
			// argument leaves p0 null.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				// The int result comes back directly from the Java side and needs no conversion or
				// release.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getSafeHashCode.([Ljava/lang/Object;)I", __args);
				return __rm;
			} finally {
				// Elements are copied back from the Java array after the call, so any element the
				// Java method replaced shows up in p0. When p0 is null, both the copy and the
				// delete are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				// The elements' Java handles must stay valid while the Java array refers to them,
				// so the managed array is kept alive until the end.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='getSafeUnmodifiableCollection' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;T&gt;']]"
		[global::Android.Runtime.Register ("getSafeUnmodifiableCollection", "(Ljava/util/Collection;)Ljava/util/Collection;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::System.Collections.ICollection GetSafeUnmodifiableCollection (global::System.Collections.ICollection p0)
		{
			// Uses the non-generic JavaCollection helper because the parameter is an untyped
			// ICollection. The Java side sees a plain java.util.Collection.
			var p0_ = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSafeUnmodifiableCollection.(Ljava/util/Collection;)Ljava/util/Collection;", __args);
				// The returned collection is wrapped as a JavaCollection that owns the Java
				// reference. Only the argument's reference is deleted in finally.
				return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='getSafeUnmodifiableSet' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;T&gt;']]"
		[global::Android.Runtime.Register ("getSafeUnmodifiableSet", "(Ljava/util/Set;)Ljava/util/Set;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::System.Collections.ICollection GetSafeUnmodifiableSet (global::System.Collections.ICollection p0)
		{
			// Same pattern as the collection variant, but converted as a java.util.Set to match
			// the Java parameter type in the signature string.
			var p0_ = global::Android.Runtime.JavaSet.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSafeUnmodifiableSet.(Ljava/util/Set;)Ljava/util/Set;", __args);
				// The result is wrapped as a JavaSet, which takes over the returned local
				// reference.
				return global::Android.Runtime.JavaSet.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='isSameClassInstance' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("isSameClassInstance", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsSameClassInstance (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// No argument is converted here. Each peer's existing Handle is passed as is, so no
			// new local reference is created and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed object is sent as IntPtr.Zero, which Java receives as a null
			// reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSameClassInstance.(Ljava/lang/Object;Ljava/lang/Object;)Z", __args);
			// Both arguments are kept alive until after the call returns, so their Java handles
			// cannot be zaldenia while Java is still reading them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			// The result is returned only after both KeepAlive calls, so the handles cannot be
			// released while Java still reads them.
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='listSafeEquals' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;java.lang.Object&gt;'] and parameter[2][@type='java.util.Collection&lt;java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("listSafeEquals", "(Ljava/util/Collection;Ljava/util/Collection;)Z", "")]
		public static unsafe bool ListSafeEquals (global::System.Collections.Generic.ICollection<global::Java.Lang.Object> p0, global::System.Collections.Generic.ICollection<global::Java.Lang.Object> p1)
		{
			// Each managed collection becomes its own Java collection. Both handles are made
			// before the try and both are deleted in finally, in the same order.
			var p0_ = global::Android.Runtime.JavaCollection<global::Java.Lang.Object>.ToLocalJniHandle (p0);
			var p1_ = global::Android.Runtime.JavaCollection<global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				// The Java boolean arrives as a managed bool, so it is returned directly and only
				// the cleanup in finally remains.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("listSafeEquals.(Ljava/util/Collection;Ljava/util/Collection;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p1_);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='mapSafeEquals' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;object, object&gt;'] and parameter[2][@type='java.util.Map&lt;object, object&gt;']]"
		[global::Android.Runtime.Register ("mapSafeEquals", "(Ljava/util/Map;Ljava/util/Map;)Z", "")]
		public static unsafe bool MapSafeEquals (global::System.Collections.Generic.IDictionary<object, object> p0, global::System.Collections.Generic.IDictionary<object, object> p1)
		{
			// Both dictionaries are converted as java.util.Map with object keys and values. This
			// matches the signature, which takes two Map parameters.
			var p0_ = global::Android.Runtime.JavaDictionary<object, object>.ToLocalJniHandle (p0);
			var p1_ = global::Android.Runtime.JavaDictionary<object, object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("mapSafeEquals.(Ljava/util/Map;Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				// Both map handles are deleted whether the comparison returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p1_);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeAddAll' and count(parameter)=2 and parameter[1][@type='java.util.Set&lt;T&gt;'] and parameter[2][@type='java.util.Collection&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register ("safeAddAll", "(Ljava/util/Set;Ljava/util/Collection;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void SafeAddAll (global::System.Collections.ICollection p0, global::System.Collections.ICollection p1)
		{
			// The first argument is converted as a Set and the second as a Collection. The two
			// helpers must stay in this pairing to match the Java parameter order (Set,
			// Collection).
			var p0_ = global::Android.Runtime.JavaSet.ToLocalJniHandle (p0);
			var p1_ = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				// The Java method returns nothing, so the method ends after the call and only the
				// finally cleanup runs.
				_members.StaticMethods.InvokeVoidMethod ("safeAddAll.(Ljava/util/Set;Ljava/util/Collection;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p1_);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeArrayClone' and count(parameter)=1 and parameter[1][@type='T[]']]"
		[global::Android.Runtime.Register ("safeArrayClone", "([Ljava/lang/Object;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object[] SafeArrayClone (Java.Lang.Object[] p0)
		{
			// The input array is copied into a new Java Object[]. The clone comes back as a
			// separate Java array.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("safeArrayClone.([Ljava/lang/Object;)[Ljava/lang/Object;", __args);
				// GetArray reads the returned Java array into a new managed array of
				// Java.Lang.Object and takes over its reference. The cast is needed because
				// GetArray returns a general Array.
				return (Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				// The managed input array is kept alive until the copy-back and deletion are done.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeArraySort' and count(parameter)=1 and parameter[1][@type='T[]']]"
		[global::Android.Runtime.Register ("safeArraySort", "([Ljava/lang/Object;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object[] SafeArraySort (Java.Lang.Object[] p0)
		{
			// This is the single-argument sort overload. The input is copied into a Java array,
			// and the sorted result is read back as a new managed array.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("safeArraySort.([Ljava/lang/Object;)[Ljava/lang/Object;", __args);
				// The returned array is converted with TransferLocalRef, so it must not be deleted
				// in finally. That cleanup only releases the argument's array.
				return (Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			} finally {
				if (p0 != null) {
					// The Java method may sort the passed array in place as well as return one, so
					// the Java copy is written back into the caller's array before the local
					// reference is zaldenia. Reversing these two steps would read from a deleted
					// reference.
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeArraySort' and count(parameter)=2 and parameter[1][@type='T[]'] and parameter[2][@type='java.util.Comparator&lt;? super T&gt;']]"
		[global::Android.Runtime.Register ("safeArraySort", "([Ljava/lang/Object;Ljava/util/Comparator;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object[] SafeArraySort (Java.Lang.Object[] p0, Java.Util.IComparator p1)
		{
			// Only the array needs conversion. The comparator is already a Java peer.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				// The comparator's existing handle is passed directly, and a null comparator is
				// sent as IntPtr.Zero. Because no new reference is made for it, the finally block
				// deletes only p0_.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("safeArraySort.([Ljava/lang/Object;Ljava/util/Comparator;)[Ljava/lang/Object;", __args);
				return (Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			} finally {
				if (p0 != null) {
					// As with the single-argument sort, the Java array is copied back into p0
					// before it is zaldenia. This means an in-place sort on the Java side is also
					// visible in the caller's array.
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				GC.KeepAlive (p0);
				// p1 is kept alive so its handle stays valid until the Java sort has finished
				// calling the comparator.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeCompare' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
		[global::Android.Runtime.Register ("safeCompare", "(Ljava/lang/Comparable;Ljava/lang/Comparable;)I", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public static unsafe int SafeCompare (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// ToLocalJniHandle produces a new local reference for each object, unlike the direct
			// Handle passing used elsewhere, so both must be deleted in finally.
			var p0_ = JNIEnv.ToLocalJniHandle (p0);
			var p1_ = JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				// The int result is returned exactly as Java computed it, with no conversion.
				var __rm = _members.StaticMethods.InvokeInt32Method ("safeCompare.(Ljava/lang/Comparable;Ljava/lang/Comparable;)I", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p0_);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (p1_);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeCompare' and count(parameter)=2 and parameter[1][@type='T[]'] and parameter[2][@type='T[]']]"
		[global::Android.Runtime.Register ("safeCompare", "([Ljava/lang/Comparable;[Ljava/lang/Comparable;)I", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		public static unsafe int SafeCompare (global::Java.Lang.Object[] p0, global::Java.Lang.Object[] p1)
		{
			// Each array is converted on its own. Either one may be null, and each is copied back
			// and zaldenia only when it is not null.
			var p0_ = JNIEnv.NewArray (p0);
			// The second array is converted independently, so its length may differ from the
			// first.
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeInt32Method ("safeCompare.([Ljava/lang/Comparable;[Ljava/lang/Comparable;)I", __args);
				return __rm;
			} finally {
				// Each array's guard is separate: a null p0 does not stop p1 from being copied
				// back and deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='boolean[]'] and parameter[2][@type='boolean[]']]"
		[global::Android.Runtime.Register ("safeEquals", "([Z[Z)Z", "")]
		public static unsafe bool SafeEquals (bool[] p0, bool[] p1)
		{
			// This overload handles boolean arrays. Each managed bool[] is copied element by
			// element into a new Java boolean[] of the same length. The other primitive overloads
			// below follow the same steps with their own element types and signatures.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.([Z[Z)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					// Copying back keeps p0 in step with the Java array after the call. The copy
					// must come before DeleteLocalRef, since it reads through that reference.
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("safeEquals", "([B[B)Z", "")]
		public static unsafe bool SafeEquals (byte[] p0, byte[] p1)
		{
			// Byte arrays are copied into new Java byte[] values. The signature uses the [B
			// descriptor.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				// The descriptor "([B[B)Z" is what separates this overload from the other
				// safeEquals variants on the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.([B[B)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='char[]']]"
		[global::Android.Runtime.Register ("safeEquals", "([C[C)Z", "")]
		public static unsafe bool SafeEquals (char[] p0, char[] p1)
		{
			// Char arrays are copied into Java char[] values. Both are UTF-16 code units, so each
			// element maps one to one.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.([C[C)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='double[]'] and parameter[2][@type='double[]']]"
		[global::Android.Runtime.Register ("safeEquals", "([D[D)Z", "")]
		public static unsafe bool SafeEquals (double[] p0, double[] p1)
		{
			// Double arrays are copied into Java double[] values, keeping each bit pattern, NaN
			// included.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.([D[D)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("safeEquals", "([I[I)Z", "")]
		public static unsafe bool SafeEquals (int[] p0, int[] p1)
		{
			// Int arrays are copied into Java int[] values. Both are 32-bit signed integers.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.([I[I)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("safeEquals", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool SafeEquals (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// Unlike the array overloads, this one passes the two peers' existing handles with no
			// conversion, so nothing needs deleting.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.(Ljava/lang/Object;Ljava/lang/Object;)Z", __args);
			// Both objects are kept alive until Java has returned, so their handles stay valid
			// throughout the comparison.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='java.lang.Object[]'] and parameter[2][@type='java.lang.Object[]']]"
		[global::Android.Runtime.Register ("safeEquals", "([Ljava/lang/Object;[Ljava/lang/Object;)Z", "")]
		public static unsafe bool SafeEquals (global::Java.Lang.Object[] p0, global::Java.Lang.Object[] p1)
		{
			// Each Object[] becomes a new Java Object[] that holds its elements' handles. The
			// elements themselves are not converted.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.([Ljava/lang/Object;[Ljava/lang/Object;)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEquals' and count(parameter)=2 and parameter[1][@type='long[]'] and parameter[2][@type='long[]']]"
		[global::Android.Runtime.Register ("safeEquals", "([J[J)Z", "")]
		public static unsafe bool SafeEquals (long[] p0, long[] p1)
		{
			// Long arrays are copied into Java long[] values. Both are 64-bit signed integers.
			var p0_ = JNIEnv.NewArray (p0);
			var p1_ = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEquals.([J[J)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (p1_, p1);
					JNIEnv.DeleteLocalRef (p1_);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeEqualsIgnoreCase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("safeEqualsIgnoreCase", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool SafeEqualsIgnoreCase (string p0, string p1)
		{
			// NewString creates new Java strings that must be zaldenia. A null string is passed as a
			// null reference.
			var p0_ = JNIEnv.NewString (p0);
			// The second string is converted independently. Because each string's content goes
			// into its own new Java string, the finally needs only the two deletions and no
			// KeepAlive.
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("safeEqualsIgnoreCase.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Both new Java strings are deleted whether the comparison returns or throws.
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeHashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("safeHashCode", "(Ljava/lang/Object;)I", "")]
		public static unsafe int SafeHashCode (global::Java.Lang.Object p0)
		{
			// A null argument is passed as IntPtr.Zero, and the peer's existing handle is used
			// otherwise. Java decides the result in either case.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method ("safeHashCode.(Ljava/lang/Object;)I", __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeHashCodeArray' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[global::Android.Runtime.Register ("safeHashCodeArray", "([Ljava/lang/Object;)I", "")]
		public static unsafe int SafeHashCodeArray (global::Java.Lang.Object[] p0)
		{
			// Unlike GetSafeHashCode, this takes a plain array rather than params, so callers pass
			// an array they have already built.
			var p0_ = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeInt32Method ("safeHashCodeArray.([Ljava/lang/Object;)I", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (p0_, p0);
					JNIEnv.DeleteLocalRef (p0_);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeToLowerCase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("safeToLowerCase", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string SafeToLowerCase (string p0)
		{
			// The input is copied into a new Java string, which is deleted in finally once the
			// call has returned.
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("safeToLowerCase.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString reads the returned Java string into a managed string and takes over
				// its local reference. A separate deletion is not needed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.util']/class[@name='ObjectUtils']/method[@name='safeToString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("safeToString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string SafeToString (global::Java.Lang.Object p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The object's existing handle is passed with no new reference, so there is no
			// try/finally here.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("safeToString.(Ljava/lang/Object;)Ljava/lang/String;", __args);
			// The result is converted before KeepAlive and before the return, so the returned
			// reference is read while p0 is still guaranteed alive.
			var __return =  JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __return;
		}
	}
}

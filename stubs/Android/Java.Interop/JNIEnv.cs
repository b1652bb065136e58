// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here: JNIEnv,
// the handle-level calls of the older generated code and of every interface Invoker. Strings and
// arrays handed "to Java" are kept in JniHandleTable and come back unchanged; calls into Java
// methods return defaults. Nothing here throws on its own.
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		// references

		public static void DeleteLocalRef (IntPtr handle)
		{
			// DeleteLocalRef, DeleteGlobalRef and DeleteWeakGlobalRef all release the same way
			// here, so a handle does not stay alive longer for being global or weak.
			JniHandleTable.Release (handle);
		}

		public static void DeleteGlobalRef (IntPtr handle)
		{
			JniHandleTable.Release (handle);
		}

		public static void DeleteWeakGlobalRef (IntPtr handle)
		{
			JniHandleTable.Release (handle);
		}

		public static IntPtr NewGlobalRef (IntPtr handle)
		{
			return JniHandleTable.Duplicate (handle);
		}

		public static IntPtr NewLocalRef (IntPtr handle)
		{
			return JniHandleTable.Duplicate (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr ToJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// classes and ids

		public static IntPtr FindClass (string classname)
		{
			// Any class name gives a handle here, known or not, whereas JNI FindClass fails with
			// NoClassDefFoundError for a class that does not exist.
			return JniHandleTable.Named ("class:" + classname);
		}

		public static IntPtr FindClass (Type type)
		{
			return type == null ? IntPtr.Zero : JniHandleTable.Named ("class:" + type.FullName);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var peer = JniHandleTable.Lookup (jobject);
			return peer == null ? IntPtr.Zero : JniHandleTable.Named ("class:" + ClassNameOf (peer));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var peer = JniHandleTable.Lookup (jobject);
			return peer == null ? null : ClassNameOf (peer);
		}

		static string ClassNameOf (object peer)
		{
			if (peer is IJavaPeerable p && p.JniPeerMembers != null)
				return p.JniPeerMembers.JniPeerTypeName;
			if (peer is string)
				return "java/lang/String";
			return peer.GetType ().FullName;
		}

		/// <summary>With no JVM to ask, every instance is taken for what the binding expects.</summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return true;
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			return ref1 == ref2 || (ref1 != IntPtr.Zero && ReferenceEquals (JniHandleTable.Lookup (ref1), JniHandleTable.Lookup (ref2)));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// Any name and signature give an id here, whereas JNI GetMethodID and GetFieldID raise
			// NoSuchMethodError or NoSuchFieldError when the member is missing.
			return JniHandleTable.Named ("method:" + kls + ":" + name + signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return JniHandleTable.Named ("smethod:" + kls + ":" + name + signature);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return JniHandleTable.Named ("field:" + kls + ":" + name + signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return JniHandleTable.Named ("sfield:" + kls + ":" + name + signature);
		}

		// instances made by Java-callable wrappers (listener implementors)

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			// The class, signature and arguments are ignored, and FinishCreateInstance has an
			// empty body, so no Java constructor runs; the instance is only a fresh, empty table
			// handle.
			return JniHandleTable.NewHandle ();
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, JValue* constructorParameters)
		{
			return JniHandleTable.NewHandle ();
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] constructorParameters)
		{
			return JniHandleTable.NewHandle ();
		}

		public static IntPtr StartCreateInstance (Type type, string signature, JValue* constructorParameters)
		{
			return JniHandleTable.NewHandle ();
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
		}

		// calls into Java: nothing runs, defaults come back

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { }

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => IntPtr.Zero;

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => false;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) => '\0';
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => '\0';
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => '\0';
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => 0;

		// strings

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : JniHandleTable.Store (text);
		}

		public static IntPtr NewString (Java.Lang.ICharSequence text)
		{
			return text == null ? IntPtr.Zero : JniHandleTable.Store (text.ToString ());
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var v = JniHandleTable.Lookup (value);
			string s = v is string str ? str : v?.ToString ();
			// On a transfer the handle is released only when it held a string, and a handle
			// holding anything else stays in the table, whereas Xamarin.Android's GetString
			// deletes the reference for either transfer kind.
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0 && v is string)
				JniHandleTable.Release (value);
			return s;
		}

		// arrays

		public static IntPtr NewArray<T> (T [] array)
		{
			return array == null ? IntPtr.Zero : JniHandleTable.Store (array.Clone ());
		}

		public static IntPtr NewArray<T> (T [] array, Type elementType)
		{
			// The elementType argument is ignored here; Xamarin.Android uses it to choose the
			// element class of the new Java array.
			return NewArray (array);
		}

		public static IntPtr NewObjectArray<T> (params T [] values)
		{
			return NewArray (values);
		}

		public static int GetArrayLength (IntPtr array_ptr)
		{
			return JniHandleTable.Lookup (array_ptr) is Array a ? a.Length : 0;
		}

		/// <summary>Java array -> .NET array (after the Java side may have changed it).</summary>
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (dest == null || !(JniHandleTable.Lookup (src) is Array a))
				return;
			CopyConverting (a, dest);
		}

		/// <summary>.NET array -> Java array.</summary>
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src == null || !(JniHandleTable.Lookup (dest) is Array a))
				return;
			CopyConverting (src, a);
		}

		public static void CopyArray (IntPtr src, Array dest, Type elementType)
		{
			if (dest != null && JniHandleTable.Lookup (src) is Array a)
				CopyConverting (a, dest);
		}

		public static void CopyArray (Array src, Type elementType, IntPtr dest)
		{
			if (src != null && JniHandleTable.Lookup (dest) is Array a)
				CopyConverting (src, a);
		}

		static void CopyConverting (Array from, Array to)
		{
			int n = Math.Min (from.Length, to.Length);
			var toType = to.GetType ().GetElementType ();
			for (int k = 0; k < n; k++) {
				var v = from.GetValue (k);
				if (v == null || toType.IsInstanceOfType (v))
					to.SetValue (v, k);
				else if (v is IConvertible && typeof (IConvertible).IsAssignableFrom (toType))
					to.SetValue (Convert.ChangeType (v, toType), k);
			}
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(JniHandleTable.Lookup (array_ptr) is Array a))
				return null;
			var type = element_type ?? a.GetType ().GetElementType ();
			var result = Array.CreateInstance (type, a.Length);
			CopyConverting (a, result);
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
				JniHandleTable.Release (array_ptr);
			return result;
		}

		public static T [] GetArray<T> (IntPtr array_ptr)
		{
			return (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}

		public static T GetArrayItem<T> (IntPtr array_ptr, int index)
		{
			// A bad index or an element that is not a T gives default (T) here, and SetArrayItem
			// skips a bad index without error, whereas JNI raises ArrayIndexOutOfBoundsException
			// for an index outside the array.
			if (JniHandleTable.Lookup (array_ptr) is Array a && index >= 0 && index < a.Length && a.GetValue (index) is T t)
				return t;
			return default (T);
		}

		public static void SetArrayItem<T> (IntPtr array_ptr, int index, T value)
		{
			if (JniHandleTable.Lookup (array_ptr) is Array a && index >= 0 && index < a.Length)
				a.SetValue (value, index);
		}

		// exceptions: none are ever pending

		public static void ExceptionClear ()
		{
		}

		public static IntPtr ExceptionOccurred ()
		{
			return IntPtr.Zero;
		}
	}
}

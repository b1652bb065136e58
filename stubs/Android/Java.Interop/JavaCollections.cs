// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here: the
// collection, char-sequence and stream marshalers of Android.Runtime. A collection or stream
// handed "to Java" is kept in JniHandleTable and the same contents come back from FromJniHandle.
using System.Collections;
using Java.Interop;

namespace Android.Runtime
{
	static partial class CollectionMarshal
	{
		internal static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = JniHandleTable.Lookup (handle);
			// The handle is released only for a transfer and only when it does not hold an
			// IJavaObject, so a peer object passed as a collection keeps its entry, while
			// Xamarin.Android deletes the reference for every transfer.
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0 && !(v is IJavaObject))
				JniHandleTable.Release (handle);
			return v;
		}

		internal static List<T> ListOf<T> (object v)
		{
			if (v is IEnumerable<T> typed)
				return new List<T> (typed);
			var list = new List<T> ();
			if (v is IEnumerable e)
				foreach (var item in e)
					if (item is T t)
						list.Add (t);
					else if (item == null)
						list.Add (default (T));
			return list;
		}
	}

	public partial class JavaList : Java.Lang.Object
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			return v == null ? null : v as IList ?? new ArrayList (CollectionMarshal.ListOf<object> (v));
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			return items == null ? IntPtr.Zero : JniHandleTable.Store (new ArrayList (items));
		}
	}

	public partial class JavaList<T> : JavaList
	{
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			return v == null ? null : v as IList<T> ?? CollectionMarshal.ListOf<T> (v);
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : JniHandleTable.Store (new List<T> (items));
		}
	}

	public partial class JavaCollection : Java.Lang.Object
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			return v == null ? null : v as ICollection ?? new ArrayList (CollectionMarshal.ListOf<object> (v));
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			return items == null ? IntPtr.Zero : JniHandleTable.Store (new ArrayList (items));
		}
	}

	public partial class JavaCollection<T> : JavaCollection
	{
		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			return v == null ? null : v as ICollection<T> ?? CollectionMarshal.ListOf<T> (v);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JniHandleTable.Store (new List<T> (items));
		}
	}

	public partial class JavaSet : Java.Lang.Object
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			return v == null ? null : v as ICollection ?? new ArrayList (CollectionMarshal.ListOf<object> (v));
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			var set = new ArrayList ();
			foreach (var i in items)
				if (!set.Contains (i))
					set.Add (i);
			return JniHandleTable.Store (set);
		}
	}

	public partial class JavaSet<T> : JavaSet
	{
		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			return v == null ? null : v as ICollection<T> ?? new HashSet<T> (CollectionMarshal.ListOf<T> (v));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JniHandleTable.Store (new HashSet<T> (items));
		}
	}

	public partial class JavaDictionary : Java.Lang.Object
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return CollectionMarshal.Take (handle, transfer) as IDictionary;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var copy = new Hashtable ();
			foreach (DictionaryEntry e in dictionary)
				copy [e.Key] = e.Value;
			return JniHandleTable.Store (copy);
		}
	}

	public partial class JavaDictionary<K, V> : JavaDictionary
	{
		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			if (v == null)
				return null;
			if (v is IDictionary<K, V> typed)
				return typed;
			var result = new Dictionary<K, V> ();
			if (v is IDictionary d)
				foreach (DictionaryEntry e in d)
					if (e.Key is K k)
						result [k] = e.Value is V val ? val : default (V);
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			return dictionary == null ? IntPtr.Zero : JniHandleTable.Store (new Dictionary<K, V> (dictionary));
		}
	}

	public partial class JavaArray<T> : Java.Lang.Object
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var v = CollectionMarshal.Take (handle, transfer);
			// The result here is a fresh .NET array copy, so writes to it never reach the stored
			// array, whereas Xamarin.Android returns a JavaArray whose element writes go through
			// to the Java array.
			return v == null ? null : CollectionMarshal.ListOf<T> (v).ToArray ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : JniHandleTable.Store (new List<T> (items).ToArray ());
		}
	}

	/// <summary>java.lang.CharSequence values passed as .NET strings.</summary>
	public static partial class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string value)
		{
			return JNIEnv.NewString (value);
		}

		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value)
		{
			return value == null ? IntPtr.Zero : JNIEnv.NewString (value.ToString ());
		}

		public static IntPtr ToLocalJniHandle (IEnumerable<char> value)
		{
			return value == null ? IntPtr.Zero : JNIEnv.NewString (new string (value.ToArray ()));
		}

		public static Java.Lang.ICharSequence [] ArrayFromStringArray (string [] values)
		{
			return values?.Select (v => v == null ? null : (Java.Lang.ICharSequence) new Java.Lang.String (v)).ToArray ();
		}

		public static string [] ArrayToStringArray (Java.Lang.ICharSequence [] values)
		{
			return values?.Select (v => v?.ToString ()).ToArray ();
		}
	}

	public partial class InputStreamInvoker
	{
		public static System.IO.Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// The transfer argument is ignored and the handle is never released; a handle not
			// holding a .NET Stream gives null, where Xamarin.Android wraps the Java stream in an
			// invoker. OutputStreamInvoker below does the same.
			return JniHandleTable.Lookup (handle) as System.IO.Stream;
		}
	}

	public partial class OutputStreamInvoker
	{
		public static System.IO.Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JniHandleTable.Lookup (handle) as System.IO.Stream;
		}
	}

	public partial class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (System.IO.Stream stream)
		{
			return stream == null ? IntPtr.Zero : JniHandleTable.Store (stream);
		}
	}

	public partial class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (System.IO.Stream stream)
		{
			return stream == null ? IntPtr.Zero : JniHandleTable.Store (stream);
		}
	}
}

// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here: the
// Java.Interop value types and helpers the generated bindings use (references, argument values,
// peer interface, type registration, listener events, attributes).
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	/// <summary>A handle to a Java object; here a number from JniHandleTable.</summary>
	public partial struct JniObjectReference : IEquatable<JniObjectReference>
	{
		public JniObjectReference (IntPtr handle)
			: this (handle, JniObjectReferenceType.Local)
		{
		}

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public bool Equals (JniObjectReference other) => Handle == other.Handle;
		public override bool Equals (object obj) => obj is JniObjectReference r && Equals (r);
		public override int GetHashCode () => Handle.GetHashCode ();
		public static bool operator == (JniObjectReference a, JniObjectReference b) => a.Handle == b.Handle;
		public static bool operator != (JniObjectReference a, JniObjectReference b) => a.Handle != b.Handle;
		public override string ToString () => "0x" + Handle.ToString ("x") + "/" + Type;
	}

	/// <summary>One argument of a Java call (a jvalue). Unmanaged, so it can live in stackalloc.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		public bool BooleanValue => z;
		public int Int32Value => i;
		public long Int64Value => j;
		public double DoubleValue => d;
		public IntPtr ObjectHandle => l;
	}

	/// <summary>A Java class, known by its JNI name.</summary>
	public partial class JniType : IDisposable
	{
		public JniType (string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference (JniHandleTable.Named ("class:" + classname), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		public void Dispose ()
		{
		}

		public override string ToString () => Name;
	}

	/// <summary>What every Java peer offers the runtime.</summary>
	public partial interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
		void SetPeerReference (JniObjectReference reference);
		void Disposed ();
		void Finalized ();
	}

	/// <summary>
	/// Java-name to .NET-type registrations. Each binding assembly's __TypeRegistrations hands in
	/// its packages and lookups; the mapping arrays are "java/name:Managed.Type, Assembly" lines.
	/// </summary>
	public static partial class TypeManager
	{
		static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registrations = new List<(string[], Converter<string, Type>[])> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (registrations)
				registrations.Add ((packages ?? new string[0], lookups ?? new Converter<string, Type>[0]));
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			if (mappings == null || javaType == null)
				return null;
			string prefix = javaType + ":";
			foreach (var m in mappings)
				if (m != null && m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length);
			return null;
		}

		/// <summary>The managed type registered for a Java class name, or null.</summary>
		public static Type GetJavaToManagedType (string javaType)
		{
			if (javaType == null)
				return null;
			lock (registrations) {
				for (int r = 0; r < registrations.Count; r++) {
					var (packages, lookups) = registrations [r];
					for (int p = 0; p < packages.Length && p < lookups.Length; p++) {
						if (!javaType.StartsWith (packages [p] + "/", StringComparison.Ordinal))
							continue;
						var t = lookups [p]?.Invoke (javaType);
						if (t != null)
							return t;
					}
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Listener events: one implementor object per event source, created by the first handler
	/// and handed to Java once; removed from Java when its last handler is gone.
	/// </summary>
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (
				ref WeakReference implementor,
				Func<TImplementor> creator,
				Action<TInterface> setListener,
				Action<TImplementor> add)
			where TImplementor : class, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (
				ref WeakReference implementor,
				Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener,
				Action<TImplementor> remove)
			where TImplementor : class, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public partial class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}

	/// <summary>Marks a method Java code may call by name (Java.Interop.Export).</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public partial class ExportAttribute : Attribute
	{
		public ExportAttribute ()
		{
		}

		public ExportAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
		public string SuperArgumentsString { get; set; }
		public Type [] Throws { get; set; }
	}

	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public partial class ExportFieldAttribute : Attribute
	{
		public ExportFieldAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public static partial class JavaObjectExtensions
	{
		/// <summary>The same Java object seen as another bound type.</summary>
		public static TResult JavaCast<TResult> (this global::Android.Runtime.IJavaObject instance)
			where TResult : class, global::Android.Runtime.IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult same)
				return same;
			return global::Java.Lang.Object.GetObject<TResult> (instance.Handle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		}
	}
}

namespace Java.Interop
{
	/// <summary>
	/// The argument list of a JniPeerMembers call: a JniArgumentValue* from stackalloc, or null
	/// for none. Taking it through this class lets the bindings pass null from code that is not
	/// marked unsafe (several hand-edited files here do).
	/// </summary>
	public sealed unsafe partial class JniArgumentValues
	{
		JniArgumentValues (JniArgumentValue* pointer)
		{
			Pointer = pointer;
		}

		public JniArgumentValue* Pointer { get; }

		public static implicit operator JniArgumentValues (JniArgumentValue* pointer)
		{
			return pointer == null ? null : new JniArgumentValues (pointer);
		}
	}
}

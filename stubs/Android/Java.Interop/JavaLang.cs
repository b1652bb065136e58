// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here: the
// java.lang core the bindings and the app call (Throwable/Exception, Class, String,
// CharSequence, Enum, Runnable, the boxed primitives, ClassLoader).
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>java.lang.Throwable; a .NET exception with a Java peer, as in Mono.Android.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable ()
		{
			SetHandle (JniHandleTable.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (string message)
			: base (message)
		{
			SetHandle (JniHandleTable.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (string message, Throwable cause)
			: base (message, cause)
		{
			SetHandle (JniHandleTable.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (Throwable cause)
			: this (cause?.ToString (), cause)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => GetType ();

		public virtual Throwable Cause => InnerException as Throwable;

		public virtual string LocalizedMessage => Message;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero && handle != value)
				JniHandleTable.UnregisterPeer (handle, this);
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				JniHandleTable.RegisterPeer (value, this);
		}

		void IJavaPeerable.SetPeerReference (JniObjectReference reference) => SetHandle (reference.Handle, JniHandleOwnership.DoNotTransfer);
		void IJavaPeerable.Disposed () => Dispose (true);
		void IJavaPeerable.Finalized () => Dispose (false);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JniHandleTable.UnregisterPeer (handle, this);
			handle = IntPtr.Zero;
		}

		/// <summary>A .NET exception as a Throwable (the same one when it already is).</summary>
		public static Throwable FromException (System.Exception e)
		{
			if (e == null)
				return null;
			// A non-Java exception becomes a plain Throwable carrying only its message and its
			// converted inner exceptions, so its .NET type and stack trace are lost;
			// Xamarin.Android wraps such an exception in a JavaProxyThrowable instead.
			return e as Throwable ?? new Throwable (e.Message, e.InnerException == null ? null : FromException (e.InnerException));
		}

		public static Throwable FromException (Throwable e) => e;
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (Throwable cause) : base (cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Throwable cause) : base (message, cause) { }
		public RuntimeException (Throwable cause) : base (cause) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
		public IllegalStateException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		static readonly Dictionary<string, Class> classes = new Dictionary<string, Class> ();

		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Class (string name, Type type) : base (JniHandleTable.Named ("class:" + name), JniHandleOwnership.DoNotTransfer)
		{
			JniName = name;
			ManagedType = type;
		}

		/// <summary>The JNI name ("java/lang/String").</summary>
		public string JniName { get; }

		public Type ManagedType { get; }

		public string Name => JniName?.Replace ('/', '.');

		public string SimpleName => Name == null ? null : Name.Substring (Name.LastIndexOfAny (new [] { '.', '$' }) + 1);

		public string CanonicalName => Name?.Replace ('$', '.');

		public static Class FromType (Type type)
		{
			if (type == null)
				return null;
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			var name = reg?.Name ?? type.FullName.Replace ('.', '/');
			lock (classes) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new Class (name, type);
				return c;
			}
		}

		public static Class ForName (string className)
		{
			if (className == null)
				return null;
			// Unlike Java's Class.forName, which throws ClassNotFoundException, this never fails:
			// a name not yet cached makes a new Class, whatever TypeManager returns for it, and
			// that Class is kept for later calls.
			var name = className.Replace ('.', '/');
			lock (classes) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new Class (name, TypeManager.GetJavaToManagedType (name));
				return c;
			}
		}

		public override string ToString () => "class " + Name;
	}

	[Register ("java/lang/ClassLoader", DoNotGenerateAcw = true)]
	public abstract partial class ClassLoader : Object
	{
		protected ClassLoader () { }
		protected ClassLoader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject, IJavaPeerable
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	internal partial class ICharSequenceInvoker : Object, ICharSequence
	{
		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		string Text => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer) ?? "";
		public char CharAt (int index) => Text [index];
		public int Length () => Text.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (Text.Substring (start, end - start));
		public override string ToString () => Text;
	}

	/// <summary>java.lang.String holding its .NET string.</summary>
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence, IComparable
	{
		readonly string value;

		public String () : this ("") { }

		public String (string value)
		{
			this.value = value ?? "";
		}

		public String (char [] value) : this (new string (value ?? new char [0])) { }

		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			value = JniHandleTable.Lookup (handle) as string ?? "";
		}

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));
		public bool IsEmpty => value.Length == 0;
		public int CompareTo (object obj) => string.CompareOrdinal (value, obj?.ToString ());
		public override string ToString () => value;
		public override bool Equals (Object obj) => obj is String s && s.value == value;
		public override bool Equals (object obj) => obj is String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	public static partial class StringExtensions
	{
		public static ICharSequence ToJavaString (this string value) => value == null ? null : new String (value);
	}

	/// <summary>java.lang.Enum; a constant read from a bound enum's static field knows its name.</summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object, IComparable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The constant's name, from the "NAME.Lsig;" static field it was read from.</summary>
		public string Name ()
		{
			// The name comes only from the handle's table name, after "::" and up to the first
			// dot; for example "...::RED.Lfoo/Color;" gives "RED". A constant made any other way
			// gives null, and Ordinal then gives -1, whereas Java's name() and ordinal() always
			// answer.
			var n = JniHandleTable.NameOf (Handle);
			int sep = n == null ? -1 : n.IndexOf ("::", StringComparison.Ordinal);
			if (sep < 0)
				return null;
			var field = n.Substring (sep + 2);
			int dot = field.IndexOf ('.');
			return dot < 0 ? field : field.Substring (0, dot);
		}

		/// <summary>The constant's position among the static fields of its type.</summary>
		public int Ordinal ()
		{
			var name = Name ();
			if (name == null)
				return -1;
			int i = 0;
			foreach (var p in GetType ().GetProperties (BindingFlags.Public | BindingFlags.Static)) {
				if (!GetType ().IsAssignableFrom (p.PropertyType))
					continue;
				if (p.GetCustomAttribute<RegisterAttribute> ()?.Name == name)
					return i;
				i++;
			}
			return -1;
		}

		public int CompareTo (object obj) => obj is Enum e ? Ordinal ().CompareTo (e.Ordinal ()) : 1;

		public override string ToString () => Name () ?? base.ToString ();
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, IJavaPeerable
	{
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal partial class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// The body is empty here, so a Runnable received from a handle does nothing when run,
		/// whereas Xamarin.Android's invoker calls the Java run() method.
		/// </summary>
		public void Run () { }
	}

	/// <summary>java.lang.Runnable around a .NET action.</summary>
	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public partial class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable () { }

		public Runnable (Action handler)
		{
			this.handler = handler;
		}

		public virtual void Run ()
		{
			handler?.Invoke ();
		}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object
	{
		protected Number () { }
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public abstract double DoubleValue ();
		public virtual int IntValue () => (int) DoubleValue ();
		public virtual long LongValue () => (long) DoubleValue ();
		public virtual float FloatValue () => (float) DoubleValue ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		/// <summary>
		/// A Boolean made from a handle holds false here, whatever the Java object held, and the
		/// Integer, Long, Float and Double handle constructors likewise hold 0, whereas
		/// Xamarin.Android reads the value from the Java object.
		/// </summary>
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool BooleanValue () => value;
		public override string ToString () => value ? "true" : "false";
		public static explicit operator bool (Boolean v) => v.value;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override double DoubleValue () => value;
		public override int IntValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator int (Integer v) => v.value;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override double DoubleValue () => value;
		public override long LongValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator long (Long v) => v.value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		internal Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator float (Float v) => v.value;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		internal Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override double DoubleValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public static explicit operator double (Double v) => v.value;
	}
}

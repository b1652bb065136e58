// Stand-in for Android (Mono.Android: java.lang additions the UI stand-in needs), no JVM here:
// the exceptions Android's views throw, and java.lang.System's clock.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException () { }
		public IndexOutOfBoundsException (string message) : base (message) { }
		public IndexOutOfBoundsException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public partial class NullPointerException : RuntimeException
	{
		public NullPointerException () { }
		public NullPointerException (string message) : base (message) { }
		public NullPointerException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
	public partial class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException () { }
		public UnsupportedOperationException (string message) : base (message) { }
		public UnsupportedOperationException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>java.lang.System (named JavaSystem in the bindings).</summary>
	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed partial class JavaSystem : Object
	{
		JavaSystem () { }
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		public static long NanoTime () => System.Diagnostics.Stopwatch.GetTimestamp () * (1_000_000_000L / System.Diagnostics.Stopwatch.Frequency);
		/// <summary>
		/// Only "line.separator" is answered here and every other key gives null, whereas Java's
		/// System.getProperty also knows standard keys such as "java.vendor".
		/// </summary>
		public static string GetProperty (string key) => key == "line.separator" ? "\n" : null;
	}
}

namespace Java.Lang
{
	// Unboxing a Java object to a .NET value, as Xamarin's Java.Lang.Object allows
	// ((int) animator.AnimatedValue): numbers convert, anything else is an invalid cast.
	public partial class Object
	{
		static Number AsNumber (Object value) =>
			value as Number ?? throw new InvalidCastException ($"Unable to convert instance of type '{value?.GetType ().FullName ?? "null"}' to a number.");

		public static explicit operator int (Object value) => AsNumber (value).IntValue ();
		public static explicit operator long (Object value) => AsNumber (value).LongValue ();
		public static explicit operator float (Object value) => AsNumber (value).FloatValue ();
		public static explicit operator double (Object value) => AsNumber (value).DoubleValue ();
		public static explicit operator bool (Object value) =>
			value is Boolean b ? b.BooleanValue () : throw new InvalidCastException ($"Unable to convert instance of type '{value?.GetType ().FullName ?? "null"}' to bool.");
		public static explicit operator string (Object value) => value?.ToString ();
	}
}

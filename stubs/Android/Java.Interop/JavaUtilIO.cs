// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here: the few
// java.util and java.io classes the bindings name (Locale, EventObject, ResourceBundle,
// EnumSet, Comparator, File, Serializable, Closeable), working over .NET where they do anything.
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		public Locale (string language) : this (language, "", "") { }

		public Locale (string language, string country) : this (language, country, "") { }

		public Locale (string language, string country, string variant)
		{
			// A null argument becomes an empty string here, where java.util.Locale throws
			// NullPointerException.
			Language = (language ?? "").ToLowerInvariant ();
			Country = (country ?? "").ToUpperInvariant ();
			Variant = variant ?? "";
		}

		internal Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			Language = Country = Variant = "";
		}

		public string Language { get; }
		public string Country { get; }
		public string Variant { get; }

		public static Locale Default {
			get {
				var c = System.Globalization.CultureInfo.CurrentCulture;
				var parts = c.Name.Split ('-');
				return new Locale (parts [0], parts.Length > 1 ? parts [1] : "");
			}
			set {
				if (value != null)
					System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo (value.ToLanguageTag ());
			}
		}

		public static Locale ForLanguageTag (string languageTag)
		{
			var parts = (languageTag ?? "").Split ('-', '_');
			return new Locale (parts [0], parts.Length > 1 ? parts [1] : "");
		}

		/// <summary>
		/// The variant is left out and an empty language gives an empty tag, where Java's
		/// toLanguageTag includes the variant and gives und.
		/// </summary>
		public string ToLanguageTag () => Country.Length == 0 ? Language : Language + "-" + Country;

		public string DisplayLanguage {
			get {
				try {
					return new System.Globalization.CultureInfo (Language).DisplayName;
				} catch (System.Globalization.CultureNotFoundException) {
					return Language;
				}
			}
		}

		/// <summary>
		/// Unlike Java, the variant is dropped, so Equals and GetHashCode treat locales that differ
		/// only in variant as the same.
		/// </summary>
		public override string ToString () => Country.Length == 0 ? Language : Language + "_" + Country;
		public override bool Equals (Java.Lang.Object obj) => obj is Locale l && l.ToString () == ToString ();
		public override bool Equals (object obj) => obj is Locale l && l.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}

	[Register ("java/util/EventObject", DoNotGenerateAcw = true)]
	public partial class EventObject : Java.Lang.Object, Java.IO.ISerializable
	{
		/// <summary>
		/// A null source is accepted here, where java.util.EventObject throws
		/// IllegalArgumentException.
		/// </summary>
		public EventObject (Java.Lang.Object source)
		{
			Source = source;
		}

		protected EventObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Java.Lang.Object Source { get; }
	}

	[Register ("java/util/ResourceBundle", DoNotGenerateAcw = true)]
	public abstract partial class ResourceBundle : Java.Lang.Object
	{
		protected ResourceBundle () { }
		protected ResourceBundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract partial class EnumSet : Java.Lang.Object
	{
		protected EnumSet () { }
		protected EnumSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public partial interface IComparator : IJavaObject, IJavaPeerable
	{
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}

	[Register ("java/util/Comparator", DoNotGenerateAcw = true)]
	internal partial class IComparatorInvoker : Java.Lang.Object, IComparator
	{
		public IComparatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>
		/// Always 0 here, where a real invoker calls the Java object's compare.
		/// </summary>
		public int Compare (Java.Lang.Object o1, Java.Lang.Object o2) => 0;
	}
}

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	internal partial class ISerializableInvoker : Java.Lang.Object, ISerializable
	{
		public ISerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject, IJavaPeerable
	{
		void Close ();
	}

	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	internal partial class ICloseableInvoker : Java.Lang.Object, ICloseable
	{
		public ICloseableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Close () { }
	}

	/// <summary>java.io.File over the local file system.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object, ISerializable
	{
		public File (string pathname)
		{
			Path = pathname ?? "";
		}

		/// <summary>
		/// Path.Combine returns the child alone when it is rooted, e.g. ("/a", "/b") gives /b,
		/// where java.io.File gives /a/b.
		/// </summary>
		public File (string parent, string child)
			: this (parent == null ? child : System.IO.Path.Combine (parent, child ?? ""))
		{
		}

		public File (File parent, string child)
			: this (parent?.Path, child)
		{
		}

		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			Path = "";
		}

		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath (Path.Length == 0 ? "." : Path);
		public File AbsoluteFile => new File (AbsolutePath);
		public string Name => System.IO.Path.GetFileName (Path);
		public string Parent => System.IO.Path.GetDirectoryName (Path);
		public File ParentFile => Parent == null ? null : new File (Parent);
		public bool IsFile => System.IO.File.Exists (Path);
		public bool IsDirectory => System.IO.Directory.Exists (Path);

		public bool Exists () => IsFile || IsDirectory;
		public long Length () => IsFile ? new System.IO.FileInfo (Path).Length : 0;
		public long LastModified () => Exists () ? new DateTimeOffset (System.IO.File.GetLastWriteTimeUtc (Path)).ToUnixTimeMilliseconds () : 0;

		public bool Mkdirs ()
		{
			if (IsDirectory)
				return false;
			System.IO.Directory.CreateDirectory (Path);
			return true;
		}

		/// <summary>
		/// Unlike java.io.File.mkdir, missing parent directories are created too.
		/// </summary>
		public bool Mkdir () => Mkdirs ();

		public bool Delete ()
		{
			if (IsFile) {
				System.IO.File.Delete (Path);
				return true;
			}
			if (IsDirectory && !System.IO.Directory.EnumerateFileSystemEntries (Path).Any ()) {
				System.IO.Directory.Delete (Path);
				return true;
			}
			return false;
		}

		public bool CreateNewFile ()
		{
			if (Exists ())
				return false;
			System.IO.File.WriteAllBytes (Path, new byte [0]);
			return true;
		}

		public string [] List () => IsDirectory ? System.IO.Directory.GetFileSystemEntries (Path).Select (System.IO.Path.GetFileName).ToArray () : null;
		public File [] ListFiles () => IsDirectory ? System.IO.Directory.GetFileSystemEntries (Path).Select (p => new File (p)).ToArray () : null;

		public override string ToString () => Path;
		public override bool Equals (Java.Lang.Object obj) => obj is File f && f.Path == Path;
		public override bool Equals (object obj) => obj is File f && f.Path == Path;
		public override int GetHashCode () => Path.GetHashCode ();
	}
}

/*
 * Lets the Java interop runtime find managed types for Java classes under "lansavan/okhttp".
 * RegisterPackages connects the package prefix to a lookup method, which builds a table of
 * Java-to-managed name pairs on its first call and resolves names through it.
 */
using System;

namespace Java.Interop {
	/// <summary>
	/// Resolves Java class names under "lansavan/okhttp" to managed types when the runtime needs a
	/// managed peer.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Stays null until the first lookup fills it.
		/// </summary>
		private static String[] package_lansavan_okhttp_mappings;
		public static void RegisterPackages () {
			Java.Interop.TypeManager.RegisterPackages (new String[] { "lansavan/okhttp", }, new global::System.Converter<String, global::System.Type>[] { lookup_lansavan_okhttp_package });
		}
		/// <summary>
		/// Returns null when the table has no entry for javaType; otherwise Type.GetType resolves
		/// the assembly-qualified name it found.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static global::System.Type Lookup (String[] mappings, String javaType)
		{
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (assemblyQualifiedName == null)
				return null;
			return global::System.Type.GetType (assemblyQualifiedName);
		}
		static global::System.Type lookup_lansavan_okhttp_package (String klass)
		{
			// Each entry pairs a Java name with a managed type, for example
			// "lansavan/okhttp/Logger" with Lansavan.OkHttp.ILoggerInvoker.
			if (package_lansavan_okhttp_mappings == null) {
				package_lansavan_okhttp_mappings = new String[] {
					"lansavan/okhttp/Logger:Lansavan.OkHttp.ILoggerInvoker", 
					"lansavan/okhttp/LoggerInterceptor:Lansavan.OkHttp.LoggerInterceptor", 
				};
			}
			return Lookup (package_lansavan_okhttp_mappings, klass);
		}
	}
}

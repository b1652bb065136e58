/*
 * Registers Java package-to-type mappings with the TypeManager; both arrays passed are empty, so
 * no packages are registered. Lookup resolves a Java type name to a managed type through a mapping
 * table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("tvos11.0")]
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages(new string[]{
			}, new global::System.Converter<string, global::System.Type> [] {
			});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A missing mapping yields null rather than an exception. Type.GetType likewise
			// returns null for a name it cannot resolve.
			if (type == null) {
				return null;
			}
			return global::System.Type.GetType (type);
		}
	}
}

/*
 * RegisterPackages hands TypeManager empty package and converter arrays, so no mappings are added.
 * Lookup loads the managed type named by a mapping, or returns null when none matches.
 */
using System;
using System.Linq;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]
			{
			},
			new global::System.Converter<string, global::System.Type> [] {
			});
		}

		static global::System.Type Lookup (string[] mappings, string javaType) {
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : global::System.Type.GetType (type);
		}
	}
}

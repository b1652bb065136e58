/*
 * Registers no Java packages or type converters with the type manager; Lookup maps a Java type
 * name to a managed Type, or null.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter <string, Type> [] {
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}

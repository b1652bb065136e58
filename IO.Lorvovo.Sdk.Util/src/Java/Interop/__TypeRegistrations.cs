/*
 * Registers no Java package mappings with TypeManager, since both arrays are empty.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] {
				},
				new Converter<string, Type>[] {
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string s = TypeManager.LookupTypeMapping (mappings, javaType);
			// No mapping gives null, and a name that Type.GetType cannot resolve also gives null.
			if (s == null)
				return null;
			return Type.GetType (s);
		}
	}
}

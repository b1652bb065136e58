/*
 * Registers no Java packages with the type manager, since both lists passed are empty; Lookup maps
 * a Java type name through the given mappings to a managed Type, or returns null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{ },
					new global::System.Converter<string, Type> []{ }
			);
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			var value   = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (value == null)
				return null;
			return Type.GetType (value);
		}
	}
}

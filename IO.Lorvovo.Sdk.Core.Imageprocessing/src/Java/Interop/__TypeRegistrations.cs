/*
 * Registers Java-to-.NET package mappings with TypeManager; both arrays are empty, so no packages
 * are added, and Lookup resolves a mapped name to a Type.
 */
namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new global::System.Converter<string, global::System.Type>[]{
					}
			);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var n = TypeManager.LookupTypeMapping (mappings, javaType);

			if (n == null)
				return null;
			return global::System.Type.GetType (n);
		}
	}
}

/*
 * Passes two empty arrays, so this assembly registers no package-to-type lookups with TypeManager.
 */
#nullable enable

using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type>[]{
					});
		}
	}
}

/*
 * Registers the Java package "io/lorvovo/sdk/barcode" with TypeManager, along with a converter
 * that resolves Java class names in that package to .NET types through a table built on first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Java.Interop {
	class __TypeRegistrations {

		static string[]  package_io_lorvovo_sdk_barcode_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{ 
								"io/lorvovo/sdk/barcode",
					},
					new Converter<string, Type>[]{ 
								lookup_io_lorvovo_sdk_barcode_package,
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);

			// A Java class with no entry in the table yields null instead of a type.
			if (assemblyQualifiedName == null)
				return null;

			return Type.GetType (assemblyQualifiedName);
		}

		static Type lookup_io_lorvovo_sdk_barcode_package (string klass)
		{
			if (package_io_lorvovo_sdk_barcode_mappings == null) {
				// Each entry pairs a Java class name, before the colon, with its .NET type name.
				package_io_lorvovo_sdk_barcode_mappings = new string[]{ 
					"io/lorvovo/sdk/barcode/BarcodeAutoSnappingController$AutoSnappingCallback$Companion:IO.Lorvovo.Sdk.Barcode.BarcodeAutoSnappingController/AutoSnappingCallbackCompanion",
				};
			}
			return Lookup (package_io_lorvovo_sdk_barcode_mappings, klass);
		}
	}
}

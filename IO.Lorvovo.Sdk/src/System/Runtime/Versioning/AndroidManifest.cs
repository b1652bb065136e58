/*
 * Declares a do-nothing platform attribute and a registry that maps Java class names in two
 * packages to managed type names. RegisterPackages gives TypeManager one lookup delegate per
 * package, and each delegate resolves names through Lookup against a mapping array it fills on
 * first use.
 */
using Android.App;
using Android.Runtime;
namespace System.Runtime.Versioning {
    [System.Diagnostics.ConditionalAttribute ("NEVER")] // strip attribute instantiations
    [AttributeUsage (
                    AttributeTargets.Assembly | AttributeTargets.Module
                    | AttributeTargets.Class | AttributeTargets.Struct
                    | AttributeTargets.Constructor | AttributeTargets.Method
                    | AttributeTargets.Property | AttributeTargets.Event,
                    Inherited = false, AllowMultiple = true)]
    sealed class SupportedOSPlatformAttribute : Attribute {
        public SupportedOSPlatformAttribute (string platformName)
        {
        }
    }
}

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_io_lorvovo_sdk_businesscard_mappings;

		static string[] package_io_lorvovo_sdk_process_mappings;

		public static void RegisterPackages ()
		{
			// The package names and delegates are paired by position, so both arrays must keep the
			// same order.
			TypeManager.RegisterPackages (
					new string[] {
						"io/lorvovo/sdk/businesscard",
						"io/lorvovo/sdk/process",
					},
					new System.Converter<string, System.Type>[] {
						lookup_io_lorvovo_sdk_businesscard_package,
						lookup_io_lorvovo_sdk_process_package,
					});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no mapping yields null instead of an exception, and Type.GetType
			// also returns null if the managed name cannot be resolved.
			if (managedType == null)
				return null;
			return System.Type.GetType (managedType);
		}

		static System.Type lookup_io_lorvovo_sdk_businesscard_package (string klass)
		{
			// The mapping array is built on the first lookup for this package and reused after
			// that.
			if (package_io_lorvovo_sdk_businesscard_mappings == null) {
				// Each entry is "javaName:managedName". For a nested class the "$" is dropped:
				// BusinessCardsImageProcessor$DefaultImpls maps to
				// BusinessCardsImageProcessorDefaultImpls.
				package_io_lorvovo_sdk_businesscard_mappings = new string[] {
					"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$BusinessCardProcessingResult:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorBusinessCardProcessingResult",
					"io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor$DefaultImpls:IO.Lorvovo.Sdk.Businesscard.BusinessCardsImageProcessorDefaultImpls",
				};
			}

			return Lookup (package_io_lorvovo_sdk_businesscard_mappings, klass);
		}

		static System.Type lookup_io_lorvovo_sdk_process_package (string klass)
		{
			if (package_io_lorvovo_sdk_process_mappings == null) {
				package_io_lorvovo_sdk_process_mappings = new string[] {
					"io/lorvovo/sdk/process/PDFRenderer$DefaultImpls:IO.Lorvovo.Sdk.Process.PDFRendererDefaultImpls",
				};
			}

			return Lookup (package_io_lorvovo_sdk_process_mappings, klass);
		}
	}
}

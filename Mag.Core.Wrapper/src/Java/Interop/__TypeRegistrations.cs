/*
 * Maps Java class names in one package to managed types, so the runtime can find the managed peer
 * for a Java object. RegisterPackages hands TypeManager the package prefix and a lookup delegate.
 * That delegate builds its mapping table on first use and resolves each name through it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new[]{"nl/teltarex/mag/core/java/wrapper"}, new System.Converter<string, global::System.Type>[] {
				lookup_nl_teltarex_mag_core_java_wrapper_package,
			});
		}

        [UnconditionalSuppressMessage ("Trimming", "IL2057")]
        static Type Lookup (string[] mappings, string javaType)
        {
			// A null mapping means the Java class is not in the table, so null is returned without
			// calling Type.GetType.
			var typename    = TypeManager.LookupTypeMapping (mappings, javaType);
			return typename == null ? null : Type.GetType (typename);
		}

		static Type lookup_nl_teltarex_mag_core_java_wrapper_package (string klass) {
			// The table is filled on the first lookup and then reused. Each entry pairs a Java
			// class name with a managed type name, separated by a colon.
			if (package_nl_teltarex_mag_core_java_wrapper_mappings == null) {
				package_nl_teltarex_mag_core_java_wrapper_mappings = new string[]{
					"nl/teltarex/mag/core/java/wrapper/BlockingKeyValueStorageJavaWrapper$Companion:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapper/CompanionStatic",
					"nl/teltarex/mag/core/java/wrapper/CodeBasedAuthorizationProviderJavaWrapper:Mag.Core.Wrapper.CodeBasedAuthorizationProviderJavaWrapper",
					"nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper$Companion:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper/CompanionStatic",
					"nl/teltarex/mag/core/java/wrapper/MagClientJavaWrapper:Mag.Core.Wrapper.MagClientJavaWrapper",
					"nl/teltarex/mag/core/java/wrapper/MagCoreJavaWrapper:Mag.Core.Wrapper.MagCoreJavaWrapper",
				};
			}
			return Lookup (package_nl_teltarex_mag_core_java_wrapper_mappings, klass);
		}
		static string[] package_nl_teltarex_mag_core_java_wrapper_mappings;
	}
}

/*
 * Registers the io/lorvovo/sap package with TypeManager so Java class names in it can be resolved
 * to .NET types. The lookup function builds its mapping table on first use and resolves names
 * through it.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace Java.Interop {
	/// <summary>
	/// Maps Java class names under io/lorvovo/sap to .NET types. Only the DefaultImpls class has
	/// an entry.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Null until the first lookup fills it; each entry pairs a Java class name with a .NET
		/// type name, separated by a colon.
		/// </summary>
		static string[] package_io_lorvovo_sap_mappings;

		public static void RegisterPackages ()
		{
			// Packages and converters are matched by position, so each array holds one entry here.
			TypeManager.RegisterPackages (new[]{"io/lorvovo/sap"}, new Converter<string, Type>[]{lookup_io_lorvovo_sap_package});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var target = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when no mapping matches or the named type cannot be loaded.
			return target == null ? null : Type.GetType (target);
		}

		static Type lookup_io_lorvovo_sap_package (string klass)
		{
			if (package_io_lorvovo_sap_mappings == null)
				package_io_lorvovo_sap_mappings = new string[] {"io/lorvovo/sap/SDKLicenseErrorHandler$DefaultImpls:IO.Lorvovo.Sap.SDKLicenseErrorHandlerDefaultImpls"};
			return Lookup (package_io_lorvovo_sap_mappings, klass);
		}
	}
}

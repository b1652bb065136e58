/*
 * Internal platform-annotation attribute. Conditional("NEVER") drops its uses from compiled
 * metadata unless NEVER is defined where it is applied.
 */
#nullable enable

using System;

namespace System.Runtime.Versioning {

	[global::System.Diagnostics.Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		/// <summary>
		/// The platform name is accepted and not stored.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}

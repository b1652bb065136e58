/*
 * Declares SupportedOSPlatformAttribute for this assembly's own use. Conditional("NEVER") drops
 * each use at compile time unless NEVER is defined, and the platform name is ignored.
 */
using System;

namespace System.Runtime.Versioning {
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Event | AttributeTargets.Method | AttributeTargets.Module | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = true, Inherited = false)]
	[global::System.Diagnostics.Conditional ("NEVER")]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		public SupportedOSPlatformAttribute (string platformName)
		{ }
	}
}

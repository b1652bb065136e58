/*
 * Declares SupportedOSPlatformAttribute for this assembly. Conditional("NEVER") makes every use of
 * it vanish from metadata unless a NEVER symbol is defined.
 */
using System;

namespace System.Runtime.Versioning {
	[global::System.Diagnostics.Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}

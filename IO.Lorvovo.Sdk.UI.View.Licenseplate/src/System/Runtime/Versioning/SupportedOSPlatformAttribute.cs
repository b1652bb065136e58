/*
 * Declares a marker attribute naming a supported OS platform, allowed many times on many kinds of
 * target; Conditional("NEVER") keeps its uses only where NEVER is defined.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
	[Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}

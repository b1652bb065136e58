/*
 * Declares SupportedOSPlatformAttribute so platform annotations compile;
 * ConditionalAttribute("NEVER") keeps uses out of metadata unless NEVER is defined, and the
 * constructor stores nothing.
 */
namespace System. Runtime. Versioning {

	[global::System.Diagnostics.ConditionalAttribute ("NEVER")]
	[global::System.AttributeUsageAttribute (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Event, AllowMultiple=true, Inherited=false)]
	sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}

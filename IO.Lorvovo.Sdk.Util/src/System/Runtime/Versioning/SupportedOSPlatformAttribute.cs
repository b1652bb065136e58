/*
 * Declares a platform-support marker attribute; because of Conditional("NEVER"), uses of it are
 * kept only where the NEVER symbol is defined and are otherwise dropped from compiled metadata.
 */
using System;

namespace System.Runtime.Versioning
{
    [AttributeUsage(
        AttributeTargets.Assembly |
        AttributeTargets.Class |
        AttributeTargets.Constructor |
        AttributeTargets.Event |
        AttributeTargets.Method |
        AttributeTargets.Module |
        AttributeTargets.Property |
        AttributeTargets.Struct,
        Inherited = false,
        AllowMultiple = true)]
    [global::System.Diagnostics.Conditional("NEVER")]
    sealed class SupportedOSPlatformAttribute : Attribute
    {
        /// <summary>
        /// platformName is accepted and then discarded.
        /// </summary>
        public SupportedOSPlatformAttribute(string platformName) {}
    }
}

using System.Reflection;

namespace Zaldenia.Core
{
    /// <summary>
    /// The framework's extension methods (translation extensions are in the Translation part).
    /// </summary>
    public static partial class Extensions
    {
        /// <summary>
        /// The exception that actually happened: an <see cref="AggregateException"/> (from a task)
        /// is unwrapped to its first inner exception, as deep as it goes.
        /// </summary>
        public static Exception GetException(this Exception exception)
        {
            while (exception is AggregateException aggregate && aggregate.InnerExceptions.Count > 0)
                exception = aggregate.Flatten().InnerExceptions[0];
            return exception;
        }

        /// <summary>
        /// True when the bytes are a PDF document (they start with the "%PDF-" signature).
        /// </summary>
        public static bool IsPdf(this byte[] bytes)
        {
            ReadOnlySpan<byte> signature = "%PDF-"u8;
            return bytes != null && bytes.AsSpan().StartsWith(signature);
        }

        /// <summary>
        /// The bytes of the resource with exactly this manifest name; null when there is none
        /// (see <see cref="Common.ModulesUtils.GetEmbeddedResourceFromPath"/>).
        /// </summary>
        public static byte[] GetEmbeddedResourceFromPath(this Assembly assembly, string path)
            => Common.ModulesUtils.GetEmbeddedResourceFromPath(assembly, path);
    }
}

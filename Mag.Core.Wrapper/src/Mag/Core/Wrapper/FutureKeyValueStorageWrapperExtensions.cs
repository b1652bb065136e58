namespace Mag.Core.Wrapper
{
    /// <summary>A set of extensions of <see cref="T:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper" />
    /// done with C# language</summary>
    /// <remarks>Provides a convenient way to convert <see cref="T:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper" /> to
    /// <see cref="T:Mag.Storage.IKeyValueStorage" />.</remarks>
    public static class FutureKeyValueStorageWrapperExtensions
    {
        /// <summary>Returns <see cref="T:Mag.Storage.IKeyValueStorage" /> with persistable storage.</summary>
        /// <param name="futureKeyValueStorage">Future-based android storage (a wrapper object).</param>
        /// <returns><see cref="T:Mag.Storage.IKeyValueStorage" /> instance.</returns>
        public static Mag.Storage.IKeyValueStorage ToKeyValueStorage(
            this IFutureKeyValueStorageJavaWrapper futureKeyValueStorage)
        {
            // Uses the Java Companion of the future-based wrapper; the result is a Java-backed
            // storage, not a managed copy.
            return FutureKeyValueStorageJavaWrapper.Companion.ToKeyValueStorage(futureKeyValueStorage);
        }
    }
}

namespace Mag.Core.Wrapper
{
    /// <summary>A set of extensions of <see cref="T:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapper" />
    /// done with C# language</summary>
    /// <remarks>Provides a convenient way to convert <see cref="T:Mag.Core.Wrapper.IBlockingKeyValueStorageJavaWrapper" /> to
    /// <see cref="T:Mag.Storage.IKeyValueStorage" />.</remarks>
    public static class BlockingKeyValueStorageWrapperExtensions
    {
        /// <summary>Returns <see cref="T:Mag.Storage.IKeyValueStorage" /> with persistable storage.</summary>
        /// <param name="blockingKeyValueStorage">Blocking android storage (a wrapper object).</param>
        /// <returns><see cref="T:Mag.Storage.IKeyValueStorage" /> instance.</returns>
        public static Mag.Storage.IKeyValueStorage ToKeyValueStorage(
            this IBlockingKeyValueStorageJavaWrapper blockingKeyValueStorage)
        {
            // Goes through the Java Companion singleton, because in Java this conversion is a
            // static-like companion method rather than an instance method.
            return BlockingKeyValueStorageJavaWrapper.Companion.ToKeyValueStorage(blockingKeyValueStorage);
        }
    }
}

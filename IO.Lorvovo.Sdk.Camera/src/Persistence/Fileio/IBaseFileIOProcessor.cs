#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.Persistence.Fileio {
	/// <summary>
	/// <para>Interface for every file IO operation processor.</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/persistence/fileio/BaseFileIOProcessor
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/fileio/BaseFileIOProcessor", "", "IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker")]
	public interface IBaseFileIOProcessor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Read-only from .NET: only a getter is bound, so whether encryption is used is fixed by
		/// the Java implementation behind this peer and cannot be switched from here.
		/// </summary>
		bool UseEncryption {
			[global::Android.Runtime.Register ("getUseEncryption", "()Z", "GetGetUseEncryptionHandler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")] get;
		}

		/// <summary>
		/// <para>Copies a file from a source to a destination destinationFile.</para>
		/// </summary>
		/// <java-name>
		/// copyRaw
		/// </java-name>
		[global::Android.Runtime.Register ("copyRaw", "(Ljava/io/File;Ljava/io/File;)V", "GetCopyRaw_Ljava_io_File_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		void CopyRaw (global::Java.IO.File? source, global::Java.IO.File? destination);

		/// <java-name>
		/// openFileInputStream
		/// </java-name>
		[global::Android.Runtime.Register ("openFileInputStream", "(Ljava/io/File;)Ljava/io/InputStream;", "GetOpenFileInputStream_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::System.IO.Stream? OpenFileInputStream (global::Java.IO.File? sourceFile);

		/// <summary>
		/// <para>Opens an OutputStream on the given file path.</para>
		/// </summary>
		/// <java-name>
		/// openFileOutputStream
		/// </java-name>
		[global::Android.Runtime.Register ("openFileOutputStream", "(Ljava/io/File;)Ljava/io/OutputStream;", "GetOpenFileOutputStream_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::System.IO.Stream? OpenFileOutputStream (global::Java.IO.File? destinationFile);

		/// <summary>
		/// <para>Reads a file from storage.</para>
		/// </summary>
		/// <java-name>
		/// read
		/// </java-name>
		[global::Android.Runtime.Register ("read", "(Ljava/io/File;)[B", "GetRead_Ljava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		byte[]? Read (global::Java.IO.File? source);

		/// <summary>
		/// Takes the whole payload as one byte array; the Java side receives a copy of it, so
		/// changes made to the array after the call do not reach the written file.
		/// </summary>
		[global::Android.Runtime.Register ("write", "([BLjava/io/File;)V", "GetWrite_arrayBLjava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IBaseFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		void Write (byte[]? byteArray, global::Java.IO.File? destination);
	}
}

#pragma warning restore 1591

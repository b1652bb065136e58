/*
 * Exposes the Java ImageProcessorConfiguration object held in its static INSTANCE field and lets
 * callers hand it a models folder path. Instance reads that field through _members on each access
 * and wraps the result, and InitModelBased is then called on that object with the path turned into
 * a Java string. No public constructor is declared, so callers reach the object through Instance
 * or the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Processor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessorConfiguration']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/processor/ImageProcessorConfiguration", DoNotGenerateAcw=true)]
	public sealed class ImageProcessorConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class; both the static field read and the instance
		/// method call resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/processor/ImageProcessorConfiguration", typeof (global::IO.Lorvovo.Sdk.Core.Processor.ImageProcessorConfiguration));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; used when the runtime builds the managed peer, for
		/// example for the object read from INSTANCE.
		/// </summary>
		internal ImageProcessorConfiguration (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessorConfiguration']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::IO.Lorvovo.Sdk.Core.Processor.ImageProcessorConfiguration Instance {
			get {
				// The lookup key is the Java field name joined to its JNI type descriptor,
				// separated by a dot.
				const string __id = "INSTANCE.Lio/lorvovo/sdk/core/processor/ImageProcessorConfiguration;";
				// The field is fetched again on every access rather than cached here, and the
				// local ref it returns is handed to the wrapper by TransferLocalRef.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Processor.ImageProcessorConfiguration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessorConfiguration']/method[@name='initModelBased' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initModelBased", "(Ljava/lang/String;)V", "")]
		public unsafe void InitModelBased (string? modelsFolderPath)
		{
			// The path is copied into a Java string local ref that lives only for the duration of
			// this call.
			IntPtr native_modelsFolderPath = JNIEnv.NewString (modelsFolderPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_modelsFolderPath);
				// Nonvirtual call on this object with the path as its single argument; a Java
				// exception propagates to the caller once the finally block has run.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("initModelBased.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The string local ref is zaldenia even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_modelsFolderPath);
			}
		}

	}
}

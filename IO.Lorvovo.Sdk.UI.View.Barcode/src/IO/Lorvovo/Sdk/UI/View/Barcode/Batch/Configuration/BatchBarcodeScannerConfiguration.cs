using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.UI.View.Barcode.Configuration;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration
{
	/// <summary>
	/// <para>Configuration of Batch Scanner.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']"
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfiguration", DoNotGenerateAcw=true)]
	public class BatchBarcodeScannerConfiguration : global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfiguration
	{
		/// <summary>
		/// Shared lookup cache for this Java class; every setter below resolves its method id
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfiguration", typeof (BatchBarcodeScannerConfiguration));

		/// <summary>
		/// Raw class reference, reused by other bindings that need this class without creating an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base whether a call comes from this exact
			// type or from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Creates a new instance of BatchBarcodeScannerConfiguration with the default parameters.</para>
		/// </summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/constructor[@name='BatchBarcodeScannerConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BatchBarcodeScannerConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A managed subclass constructed from Java already has a handle, so creating a second
			// Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish so the handle is attached before the
				// Java constructor body runs, letting callbacks during construction reach this
				// wrapper.
				var __ctorResult = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is owned by the wrapper from here on.
				SetHandle (__ctorResult.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; used when the runtime surfaces an
		/// instance created on the Java side.
		/// </summary>
		protected BatchBarcodeScannerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Sets the barcodes count text.</para>
		/// </summary>
		/// <param name="placeholder">The barcodes count text.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setBarcodesCountText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBarcodesCountText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetBarcodesCountText (string? placeholder)
		{
			// A null string becomes a null Java reference, so a null placeholder is passed through
			// rather than rejected.
			IntPtr native_placeholder = JNIEnv.NewString (placeholder);
			// The local reference is zaldenia in finally so a Java exception during the call does not
			// leak it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placeholder);
				// Nonvirtual call: the Java implementation of this class runs even if a managed
				// subclass overrides the method.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBarcodesCountText.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Local references are limited per JNI frame, so each temporary string is released
				// right after use.
				JNIEnv.DeleteLocalRef (native_placeholder);
			}
		}

		/// <summary>
		/// <para>Sets the text color of the Barcodes Count label.</para>
		/// </summary>
		/// <param name="color">The color of the barcode count label</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setBarcodesCountTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBarcodesCountTextColor", "(I)V", "")]
		public unsafe void SetBarcodesCountTextColor (int color)
		{
			// Colour is passed as a single 32-bit int; any packing of channels is left to the Java
			// side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBarcodesCountTextColor.(I)V", this, __args);
		}

		/// <summary>
		/// <para>Sets the title of the Clear button.</para>
		/// </summary>
		/// <param name="clearButtonTitle">The title of the Clear button.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setClearButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setClearButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetClearButtonTitle (string? clearButtonTitle)
		{
			// Same string pattern as above: null maps to a null Java reference and the temporary
			// is zaldenia in finally.
			IntPtr native_clearButtonTitle = JNIEnv.NewString (clearButtonTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clearButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setClearButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_clearButtonTitle);
			}
		}

		/// <summary>
		/// <para>Sets the Details Action Color</para>
		/// </summary>
		/// <param name="color">The color of the Details Action</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setDetailsActionColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDetailsActionColor", "(I)V", "")]
		public unsafe void SetDetailsActionColor (int color)
		{
			// Plain int argument, so no JNI reference is created and nothing needs freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsActionColor.(I)V", this, __args);
		}

		/// <summary>
		/// <para>Sets the Details Background Color</para>
		/// </summary>
		/// <param name="color">The color of the Details Background</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setDetailsBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDetailsBackgroundColor", "(I)V", "")]
		public unsafe void SetDetailsBackgroundColor (int color)
		{
			// As with the other colour setters, the value goes through unchanged with no range
			// check here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsBackgroundColor.(I)V", this, __args);
		}

		/// <summary>
		/// <para>Sets the Details Primary Color</para>
		/// </summary>
		/// <param name="color">The color of the Details page primary elements</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setDetailsPrimaryColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDetailsPrimaryColor", "(I)V", "")]
		public unsafe void SetDetailsPrimaryColor (int color)
		{
			// Nonvirtual dispatch again, so managed overrides of this setter are bypassed on the
			// Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDetailsPrimaryColor.(I)V", this, __args);
		}

		/// <summary>
		/// <para>Sets the text to be shown in the state when fetching the decoded barcodes</para>
		/// </summary>
		/// <param name="text">The assigned text</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setFetchingStateText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFetchingStateText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFetchingStateText (string? text)
		{
			// Text for the loading state; null is forwarded as a null Java string.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFetchingStateText.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Released even if the Java call throws, keeping the local reference table from
				// filling on repeated calls.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// <para>Sets the title for Empty view.</para>
		/// </summary>
		/// <param name="noBarcodesTitle">The title for the Empty view.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setNoBarcodesTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setNoBarcodesTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetNoBarcodesTitle (string? noBarcodesTitle)
		{
			// Title for the empty list; null is forwarded as a null Java string.
			IntPtr native_noBarcodesTitle = JNIEnv.NewString (noBarcodesTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_noBarcodesTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNoBarcodesTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_noBarcodesTitle);
			}
		}

		/// <summary>
		/// <para>Sets the title of the Submit button.</para>
		/// </summary>
		/// <param name="submitButtonTitle">The title of the Submit button.</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setSubmitButtonTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSubmitButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetSubmitButtonTitle (string? submitButtonTitle)
		{
			// Submit button title; same allocation and release order as the other string setters.
			IntPtr native_submitButtonTitle = JNIEnv.NewString (submitButtonTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_submitButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSubmitButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_submitButtonTitle);
			}
		}

		/// <summary>
		/// <para>Sets the time interval to show 'successful detection frame' after a barcode is in fact detected.</para>
		/// </summary>
		/// <param name="detectionIntervalInMs">specifies how many milliseconds the 'successful detection' frame should be displayed after a barcode is in fact detected</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfiguration']/method[@name='setSuccessfulDetectionInterval' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setSuccessfulDetectionInterval", "(J)V", "")]
		public unsafe void SetSuccessfulDetectionInterval (long detectionIntervalInMs)
		{
			// Passed as a Java long in milliseconds, e.g. 1500 keeps the detection frame for 1.5
			// seconds; negative or zero values are not checked here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (detectionIntervalInMs);
			// The J in the signature must match the long argument; changing the parameter type
			// without changing the signature would fail method lookup.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSuccessfulDetectionInterval.(J)V", this, __args);
		}
	}
}

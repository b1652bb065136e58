/*
 * Wraps a Java text recognizer for C#. It is constructed around an IOcrPerformer whose Java handle
 * is passed to the Java constructor. Recognize then calls the Java recognize method and returns
 * its result as a managed OcrResult.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.Ocr.Process;

namespace IO.Lorvovo.Sdk.Ocr.Process
{
	[Register("io/lorvovo/sdk/ocr/process/TextRecognizer", DoNotGenerateAcw = true)]
	public sealed class TextRecognizer : Java.Lang.Object
	{
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches JNI lookups for the Java class and resolves the constructor and recognize keys
		/// used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ocr/process/TextRecognizer", typeof(TextRecognizer));
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal TextRecognizer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ocr.process']/class[@name='TextRecognizer']/constructor[@name='TextRecognizer' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ocr.process.OcrPerformer']]"
		[Register(".ctor", "(Lio/lorvovo/sdk/ocr/process/OcrPerformer;)V", "")]
		public unsafe TextRecognizer(IOcrPerformer ocrPerformer) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The performer must derive from Java.Lang.Object; any other IOcrPerformer
				// implementation makes this cast throw InvalidCastException, and null is passed as
				// a zero handle, which Java sees as null.
				__args[0] = new JniArgumentValue((ocrPerformer == null) ? IntPtr.Zero : ((Java.Lang.Object)(ocrPerformer)).Handle);
				// The handle must be bound with SetHandle before FinishCreateInstance, which
				// completes construction against this wrapper.
				var __rm = _members.InstanceMethods.StartCreateInstance("(Lio/lorvovo/sdk/ocr/process/OcrPerformer;)V", GetType(), __args);
				SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Lio/lorvovo/sdk/ocr/process/OcrPerformer;)V", this, __args);
			}
			finally
			{
				// Keeps the performer's wrapper alive until the Java constructor has received its
				// handle.
				GC.KeepAlive(ocrPerformer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.process']/class[@name='TextRecognizer']/method[@name='recognize' and count(parameter)=0]"
		[Register("recognize", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "")]
		public unsafe OcrResult Recognize()
		{
			const string __id = "recognize.()Lio/lorvovo/sdk/ocr/process/OcrResult;";

			try
			{
				// Takes no arguments; the returned local reference is handed to GetObject, which
				// wraps it as an OcrResult and takes over releasing it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}
	}
}

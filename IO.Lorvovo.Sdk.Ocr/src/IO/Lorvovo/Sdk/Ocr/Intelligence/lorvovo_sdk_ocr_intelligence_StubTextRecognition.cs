/*
 * Bridges managed code to the Java class io/lorvovo/sdk/ocr/intelligence/StubTextRecognition
 * through the ITextRecognition interface. It can be constructed from C# with no arguments or with
 * a SapManager, using the same create, bind and finish sequence over JNI. OnBitmap and WithoutPDF
 * each take a managed collection and convert it into a temporary Java collection for the call.
 * Each returns a TextRecognizer wrapper around the Java result. These temporary Java collections
 * are released after every call, whether the call returns or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubTextRecognition']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ocr/intelligence/StubTextRecognition", DoNotGenerateAcw=true)]
	public sealed class StubTextRecognition : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Ocr.Process.ITextRecognition {
		/// <summary>
		/// Binds to io/lorvovo/sdk/ocr/intelligence/StubTextRecognition, and all member lookups
		/// use this JNI name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ocr/intelligence/StubTextRecognition", typeof (StubTextRecognition));

		/// <summary>
		/// Returns the Java class handle held in the member table, hiding the inherited class_ref.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Identifies the bound Java class to the base Java.Lang.Object, with the same handle as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides ownership of the handle.
		/// </summary>
		internal StubTextRecognition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubTextRecognition']/constructor[@name='StubTextRecognition' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StubTextRecognition () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is still zero after the base call unless a Java object was already attached.
			// If one was, creating another would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// StartCreateInstance, then SetHandle, then FinishCreateInstance. The Java object
				// must be bound to this wrapper before construction is finished on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubTextRecognition']/constructor[@name='StubTextRecognition' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sap.SapManager']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
		public unsafe StubTextRecognition (global::IO.Lorvovo.Sap.SapManager sapManager) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sapManager becomes a null Java reference passed to the Java constructor.
				__args [0] = new JniArgumentValue ((sapManager == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", this, __args);
			} finally {
				// Keeps sapManager alive while the Java constructor may still use its raw handle.
				global::System.GC.KeepAlive (sapManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubTextRecognition']/method[@name='onBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;']]"
		[global::Android.Runtime.Register ("onBitmap", "(Landroid/graphics/Bitmap;Ljava/util/Set;)Lio/lorvovo/sdk/ocr/process/TextRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.TextRecognizer OnBitmap (global::Android.Graphics.Bitmap bitmap, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages)
		{
			// The key joins the name and the JNI signature. The Java side declares the second
			// parameter as java.util.Set, even though the managed parameter is an ICollection.
			const string __id = "onBitmap.(Landroid/graphics/Bitmap;Ljava/util/Set;)Lio/lorvovo/sdk/ocr/process/TextRecognizer;";
			// Copies languages into a new Java Set and returns a local reference to it. That
			// reference belongs to this method and is deleted in the finally block.
			IntPtr native_languages = global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (languages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap is sent as a null Java reference, and the Java method decides what
				// that means.
				__args [0] = new JniArgumentValue ((bitmap == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (native_languages);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new TextRecognizer
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.TextRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java set, which the Java method had only for the duration of
				// the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_languages);
				// Keeps bitmap and languages reachable until the JNI call has finished with their
				// handles.
				global::System.GC.KeepAlive (bitmap);
				global::System.GC.KeepAlive (languages);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.intelligence']/class[@name='StubTextRecognition']/method[@name='withoutPDF' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;android.net.Uri&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;']]"
		[global::Android.Runtime.Register ("withoutPDF", "(Ljava/util/List;ZLjava/util/Set;)Lio/lorvovo/sdk/ocr/process/TextRecognizer;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Ocr.Process.TextRecognizer WithoutPDF (global::System.Collections.Generic.IList<global::Android.Net.Uri> uris, bool sourceFilesEncrypted, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages)
		{
			const string __id = "withoutPDF.(Ljava/util/List;ZLjava/util/Set;)Lio/lorvovo/sdk/ocr/process/TextRecognizer;";
			// Builds a temporary Java List from uris in the same order, owned by this method until
			// the finally block.
			IntPtr native_uris = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (uris);
			// Builds a temporary Java Set from languages, so duplicates in the managed collection
			// follow Java Set rules.
			IntPtr native_languages = global::Android.Runtime.JavaSet<global::IO.Lorvovo.Sdk.Entity.Language>.ToLocalJniHandle (languages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uris);
				// The bool is passed as a JNI boolean, matching the Z in the signature.
				__args [1] = new JniArgumentValue (sourceFilesEncrypted);
				__args [2] = new JniArgumentValue (native_languages);
				// The arguments must stay in the order list, boolean, set, to match the
				// (Ljava/util/List;ZLjava/util/Set;) signature.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The TextRecognizer wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Ocr.Process.TextRecognizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both converted collections are zaldenia here on every path, including when the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uris);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_languages);
				// Keeps the managed collections alive until the JNI call returns.
				global::System.GC.KeepAlive (uris);
				global::System.GC.KeepAlive (languages);
			}
		}
	}
}

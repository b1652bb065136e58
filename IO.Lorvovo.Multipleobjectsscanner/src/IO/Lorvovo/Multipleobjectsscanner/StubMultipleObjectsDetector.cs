/*
 * Binds a concrete Java class that implements the detector interface, so managed code can create
 * one and call detectOnBitmap, detectOnNV21 and setParams on it. The parameterless constructor
 * creates the Java object. Each method packs its arguments into a stack-allocated JniArgumentValue
 * array, calls the Java method by name and signature through _members, and wraps any returned
 * list. Its Register attributes carry empty connectors, so unlike IMultipleObjectsDetectorInvoker
 * it has no Java-to-managed handlers and these methods only call outward.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Multipleobjectsscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/StubMultipleObjectsDetector", DoNotGenerateAcw=true)]
	public sealed partial class StubMultipleObjectsDetector : global::Java.Lang.Object, global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector {
		/// <summary>
		/// Keyed by the Java class name; JniPeerMembers, class_ref and the threshold properties all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/StubMultipleObjectsDetector", typeof (StubMultipleObjectsDetector));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this class's member table, so inherited behaviour looks up methods
		/// on this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:AvoidTypesThatRequireJitCompilationInPreCompilation", Justification = "Installed into cache in the static constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type reported to the base class both come from
		/// _members.
		/// </summary>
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
		/// Wraps an existing Java instance instead of creating a new one.
		/// </summary>
		internal StubMultipleObjectsDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/constructor[@name='StubMultipleObjectsDetector' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StubMultipleObjectsDetector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and the Java no-argument constructor are split around SetHandle, so the
			// wrapper owns the new reference before the Java constructor runs.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='detectOnBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap? image)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectOnBitmap.(Landroid/graphics/Bitmap;)Ljava/util/List;", this, __args);
				// The list wrapper owns the returned local reference, and KeepAlive in finally
				// holds the bitmap wrapper until the call has returned.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='detectOnBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;I)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// orientation travels as a plain int with no conversion on this side.
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectOnBitmap.(Landroid/graphics/Bitmap;I)Ljava/util/List;", this, __args);
				// Uses the same list wrapping and ownership as the one-argument overload.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='detectOnNV21' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("detectOnNV21", "([BIII)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnNV21 (byte[]? nv21, int width, int height, int orientation)
		{
			// A new Java byte array is filled from nv21 before the call, because the JNI call
			// takes a Java array reference, not the managed array.
			global::System.IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The arguments must follow the ([BIII) order of the signature: buffer, width,
				// height, orientation.
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectOnNV21.([BIII)Ljava/util/List;", this, __args);
				// The call and the list wrapping sit inside try, so the array cleanup in finally
				// still runs if the call throws.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only for a non-null buffer, the Java array is copied back so changes made during
				// detection show in the caller's bytes. Then the local reference is zaldenia, and the
				// copy has to come first.
				if (nv21 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
				}
				// Runs in both branches and keeps the managed buffer reachable until the copy back
				// is done.
				GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/class[@name='StubMultipleObjectsDetector']/method[@name='setParams' and count(parameter)=1 and parameter[1][@type='io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector.Params']]"
		[global::Android.Runtime.Register ("setParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", "")]
		public unsafe void SetParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams? @params)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Settings may be null and are then sent as a Java null; the call returns nothing
				// to wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setParams.(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", this, __args);
			} finally {
				GC.KeepAlive (@params);
			}
		}

	}
}

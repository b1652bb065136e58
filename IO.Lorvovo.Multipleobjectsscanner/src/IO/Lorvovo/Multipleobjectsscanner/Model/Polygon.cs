/*
 * Binds a Java class that holds one detection result together with a list of integer Points and a
 * list of float PointFs. The public constructor converts the managed lists to temporary Java
 * lists, creates the Java object in two stages around SetHandle, and then frees the temporaries.
 * The accessors call Java methods nonvirtually by name and signature and wrap each returned
 * reference. Copy asks the Java side for a Polygon built from three given values. All lookups go
 * through the shared _members, which JniPeerMembers, ThresholdClass and ThresholdType also expose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Multipleobjectsscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/model/Polygon", DoNotGenerateAcw=true)]
	public sealed partial class Polygon : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name. class_ref, JniPeerMembers and the threshold properties all
		/// read from it, so they always refer to the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/model/Polygon", typeof (Polygon));

		/// <summary>
		/// Raw handle of the Java class, for internal callers that need a JNI class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base class's member table so inherited Java.Lang.Object behaviour uses
		/// this class's lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:AvoidTypesThatRequireJitCompilationInPreCompilation", Justification = "Installed into cache in the static constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle and managed type to the base class; both come
		/// from _members, matching JniPeerMembers.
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
		/// Wraps an existing Java Polygon without creating a new Java object; transfer decides
		/// whether the wrapper takes over the reference.
		/// </summary>
		internal Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/constructor[@name='Polygon' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.Point&gt;'] and parameter[3][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe Polygon (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult detectionResult, global::System.Collections.Generic.IList<global::Android.Graphics.Point> polygon, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygonF) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, and going on would create a
			// second Java object for this wrapper, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The managed lists are turned into new local Java lists because the Java constructor
			// takes java.util.List references.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (polygon);
			IntPtr native_polygonF = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygonF);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null detectionResult becomes IntPtr.Zero and reaches Java as null.
				__args [0] = new JniArgumentValue ((detectionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detectionResult).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (native_polygonF);
				// StartCreateInstance allocates the Java object for this.GetType(). SetHandle then
				// binds it to this wrapper before FinishCreateInstance runs the Java constructor
				// with the three arguments, so the peer is already bound if Java calls back during
				// construction.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// The temporary list handles are local references owned here, and they are deleted
				// whether or not construction succeeded. KeepAlive stops the three managed
				// arguments from being collected while their handles were in use.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygonF);
				GC.KeepAlive (detectionResult);
				GC.KeepAlive (polygon);
				GC.KeepAlive (polygonF);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='getDetectionResult' and count(parameter)=0]"
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult DetectionResult {
			[global::Android.Runtime.Register ("getDetectionResult", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
			get {
				// Nonvirtual call to the Java getter. The returned local reference goes to
				// GetObject, which reuses an existing wrapper for that Java object or makes a new
				// one.
				const string __id = "getDetectionResult.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='getPolygonF' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> PolygonF {
			[global::Android.Runtime.Register ("getPolygonF", "()Ljava/util/List;", "")]
			get {
				// PointF counterpart of GetPolygon, exposed as a property; TransferLocalRef gives
				// the list wrapper ownership of the returned local reference.
				const string __id = "getPolygonF.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult Component1 ()
		{
			// The three componentN methods take no arguments and return, in order, the same types
			// as the constructor's three parameters: a DetectionResult, a Point list and a PointF
			// list.
			const string __id = "component1.()Lio/lorvovo/sdk/core/contourdetector/DetectionResult;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Point> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Android.Graphics.Point>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.PointF> Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.core.contourdetector.DetectionResult'] and parameter[2][@type='java.util.List&lt;android.graphics.Point&gt;'] and parameter[3][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)Lio/lorvovo/multipleobjectsscanner/model/Polygon;", "")]
		public unsafe global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon Copy (global::IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult detectionResult, global::System.Collections.Generic.IList<global::Android.Graphics.Point> polygon, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygonF)
		{
			// Calls Java's copy on this instance with the three given values and wraps the Polygon
			// reference it returns through GetObject.
			const string __id = "copy.(Lio/lorvovo/sdk/core/contourdetector/DetectionResult;Ljava/util/List;Ljava/util/List;)Lio/lorvovo/multipleobjectsscanner/model/Polygon;";
			// Same marshalling as the constructor: temporary Java lists that are zaldenia in finally
			// after the call.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (polygon);
			IntPtr native_polygonF = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygonF);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((detectionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detectionResult).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (native_polygonF);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef means the wrapper takes over the returned local reference, so
				// it must not be deleted here the way the argument lists are.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygon);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygonF);
				GC.KeepAlive (detectionResult);
				GC.KeepAlive (polygon);
				GC.KeepAlive (polygonF);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner.model']/class[@name='Polygon']/method[@name='getPolygon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPolygon", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Point> GetPolygon ()
		{
			// Offered as a method while the PointF list is a property; both read their list from
			// Java on every call.
			const string __id = "getPolygon.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Android.Graphics.Point>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}

/*
 * Wraps a parcelable Java value that holds a minimum and a maximum zoom factor. Instances are
 * created on the Java side through either constructor, or adopted from a returned handle. Every
 * property and method forwards through one static JNI member table. Copy builds a new Java
 * instance from two floats and wraps it, the parcel members let Android serialise the value, and
 * Creator hands out the Java creator used to read it back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/ZoomRange", DoNotGenerateAcw=true)]
	public sealed class ZoomRange : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access and wraps the returned local
				// reference, so callers get the creator the Java class holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the ZoomRange Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object, such as the one Copy gets back, instead of creating a
		/// new one.
		/// </summary>
		internal ZoomRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/camera/ZoomRange", typeof (ZoomRange));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/constructor[@name='ZoomRange' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZoomRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;


			// Allocates the Java object, binds its local reference as this wrapper's handle, and
			// then runs the no-argument Java constructor. Binding comes first so the object has
			// its peer during construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/constructor[@name='ZoomRange' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register (".ctor", "(FF)V", "")]
		public unsafe ZoomRange (float minZoomFactor, float maxZoomFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;


			// Both floats go to Java unchanged. Nothing here checks that the minimum is not above
			// the maximum, so a pair such as (2, 1) reaches the Java constructor exactly as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minZoomFactor);
			__args [1] = new JniArgumentValue (maxZoomFactor);
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

		public unsafe float MaxZoomFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/method[@name='getMaxZoomFactor' and count(parameter)=0]"
			[Register ("getMaxZoomFactor", "()F", "")]
			get {
				// Reads the value from the Java object on each access; nothing is cached on the
				// managed side.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMaxZoomFactor.()F", this, null);
			}
		}

		public unsafe float MinZoomFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/method[@name='getMinZoomFactor' and count(parameter)=0]"
			[Register ("getMinZoomFactor", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMinZoomFactor.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()F", "")]
		public unsafe float Component1 ()
		{
			// Calls the Java component1 method directly and returns its float. Which field it
			// yields is decided on the Java side.
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component1.()F", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()F", "")]
		public unsafe float Component2 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component2.()F", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("copy", "(FF)Lio/lorvovo/sdk/camera/ZoomRange;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Camera.ZoomRange Copy (float minZoomFactor, float maxZoomFactor)
		{
			// The id pairs the Java name with its signature, so the member table can find the
			// method that takes two floats and returns a ZoomRange.
			const string __id = "copy.(FF)Lio/lorvovo/sdk/camera/ZoomRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minZoomFactor);
			__args [1] = new JniArgumentValue (maxZoomFactor);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Wraps the returned local reference and takes it over, so the caller gets a managed
			// ZoomRange for the Java object that copy returned.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.ZoomRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Unlike the getters, this call dispatches virtually on the Java object.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/class[@name='ZoomRange']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int'][@managedArray='false']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as JNI null, and the flags enum is sent as its plain int
				// value.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished writing, since only its
				// raw handle was passed.
				global::System.GC.KeepAlive (parcel);
			}
		}

	}
}

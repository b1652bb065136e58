/*
 * Lets managed code use a Java license plate scan result class and a Java scanner interface
 * through JNI. Each member looks up its Java counterpart in the shared _members cache by a
 * "name.signature" key and calls it. Managed strings are turned into JNI local references before a
 * call and deleted in a finally block afterwards. Returned references are wrapped with
 * TransferLocalRef, so the managed wrapper takes over the local reference. The scan result is
 * Parcelable: a static CREATOR and WriteToParcel let Android rebuild it from a Parcel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Licenseplate {
	/// <summary>
	/// DoNotGenerateAcw = true stops a Java callable wrapper from being generated, so the named
	/// Java class must already exist at run time.
	/// </summary>
	[Register ("io/lorvovo/sdk/licenseplate/LicensePlateScanResult", DoNotGenerateAcw = true)]
	public sealed class LicensePlateScanResult : Java.Lang.Object, Android.OS.IParcelable {
		/// <summary>
		/// One cache per class for the Java class handle and its method and field IDs; every call
		/// below goes through it, and the key strings must match the Java signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/licenseplate/LicensePlateScanResult", typeof (LicensePlateScanResult));

		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				// The static field key joins the field name and its JNI type signature; a typo
				// here fails only at run time, when the field lookup fails.
				var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				// TransferLocalRef hands the local reference to the returned wrapper, which then
				// owns releasing it.
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cache as every member call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped; transfer says whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		internal LicensePlateScanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DZLandroid/graphics/Bitmap;)V", "")]
		public unsafe LicensePlateScanResult (string countryCode, string licensePlate, string rawString, double confidenceValue, bool validationSuccessful, Android.Graphics.Bitmap croppedImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DZLandroid/graphics/Bitmap;)V";

			// A non-zero handle means this peer is already bound to a Java instance, so creating a
			// second one would leave that instance orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference that the finally block must delete, or
			// local references leak on every construction.
			IntPtr native_countryCode = JNIEnv.NewString (countryCode);
			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			IntPtr native_rawString = JNIEnv.NewString (rawString);
			try {
				// Six slots in the order of the JNI signature: String, String, String, double (D),
				// boolean (Z), Bitmap; the order of the stores below must match it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_countryCode);
				__args [1] = new JniArgumentValue (native_licensePlate);
				__args [2] = new JniArgumentValue (native_rawString);
				__args [3] = new JniArgumentValue (confidenceValue);
				__args [4] = new JniArgumentValue (validationSuccessful);
				// A null bitmap goes to Java as a null reference instead of throwing on
				// croppedImage.Handle.
				__args [5] = new JniArgumentValue ((croppedImage == null) ? IntPtr.Zero : croppedImage.Handle);
				// StartCreateInstance obtains the new Java instance, SetHandle binds this wrapper
				// to it, and FinishCreateInstance then runs the Java constructor with __args; the
				// handle has to be set before the finish step because it is passed this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, so the three string references are always
				// freed.
				JNIEnv.DeleteLocalRef (native_countryCode);
				JNIEnv.DeleteLocalRef (native_licensePlate);
				JNIEnv.DeleteLocalRef (native_rawString);
				// Keeps the bitmap wrapper reachable until the JNI call has finished, so its
				// handle stays valid while Java reads it.
				GC.KeepAlive (croppedImage);
			}
		}

		public unsafe double ConfidenceValue {
			[Register ("getConfidenceValue", "()D", "")]
			get {
				// Nonvirtual calls are enough because the class is sealed and no override can
				// exist.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getConfidenceValue.()D", this, null);
			}
		}

		public unsafe string CountryCode {
			[Register ("getCountryCode", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Android.Graphics.Bitmap CroppedImage {
			[Register ("getCroppedImage", "()Landroid/graphics/Bitmap;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCroppedImage.()Landroid/graphics/Bitmap;", this, null);
				// Returns the Java bitmap as a managed Bitmap wrapper that owns the returned local
				// reference.
				return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string LicensePlate {
			[Register ("getLicensePlate", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLicensePlate.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string RawString {
			[Register ("getRawString", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRawString.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool ValidationSuccessful {
			[Register ("getValidationSuccessful", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getValidationSuccessful.()Z", this, null);
			}
		}

		/// <summary>
		/// The return types of Component1 to Component6 follow the constructor parameter types in
		/// order: three strings, a double, a bool, then a Bitmap.
		/// </summary>
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component4", "()D", "")]
		public unsafe double Component4 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("component4.()D", this, null);
		}

		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
		}

		[Register ("component6", "()Landroid/graphics/Bitmap;", "")]
		public unsafe Android.Graphics.Bitmap Component6 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Landroid/graphics/Bitmap;", this, null);
			return Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DZLandroid/graphics/Bitmap;)Lio/lorvovo/sdk/licenseplate/LicensePlateScanResult;", "")]
		public unsafe LicensePlateScanResult Copy (string countryCode, string licensePlate, string rawString, double confidenceValue, bool validationSuccessful, Android.Graphics.Bitmap croppedImage)
		{
			// The key's return type is the scan result class itself, so the Java side returns
			// another instance built from these six arguments.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DZLandroid/graphics/Bitmap;)Lio/lorvovo/sdk/licenseplate/LicensePlateScanResult;";
			IntPtr native_countryCode = JNIEnv.NewString (countryCode);
			IntPtr native_licensePlate = JNIEnv.NewString (licensePlate);
			IntPtr native_rawString = JNIEnv.NewString (rawString);
			// Same argument packing and cleanup as the constructor: string local references are
			// deleted and the bitmap is kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_countryCode);
				__args [1] = new JniArgumentValue (native_licensePlate);
				__args [2] = new JniArgumentValue (native_rawString);
				__args [3] = new JniArgumentValue (confidenceValue);
				__args [4] = new JniArgumentValue (validationSuccessful);
				__args [5] = new JniArgumentValue ((croppedImage == null) ? IntPtr.Zero : croppedImage.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object and takes ownership of its local reference.
				return Java.Lang.Object.GetObject<LicensePlateScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_countryCode);
				JNIEnv.DeleteLocalRef (native_licensePlate);
				JNIEnv.DeleteLocalRef (native_rawString);
				GC.KeepAlive (croppedImage);
			}
		}

		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Forwards to the Java Parcelable method; the cached lookup is keyed by name and
			// signature like every other call.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (Android.OS.Parcel parcel, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as a null reference rather than dereferenced.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : parcel.Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished writing into it.
				GC.KeepAlive (parcel);
			}
		}
	}

	/// <summary>
	/// The third Register argument names the invoker type used to wrap Java objects that implement
	/// this interface.
	/// </summary>
	[Register ("io/lorvovo/sdk/licenseplate/LicensePlateScanner", "", "IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker")]
	public interface ILicensePlateScanner : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Each accessor is registered separately; the connector string names the handler on the
		/// invoker type that routes the Java getter or setter.
		/// </summary>
		int MaximumNumberOfAccumulatedFrames {
			[Register ("getMaximumNumberOfAccumulatedFrames", "()I", "GetGetMaximumNumberOfAccumulatedFramesHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			get;
			[Register ("setMaximumNumberOfAccumulatedFrames", "(I)V", "GetSetMaximumNumberOfAccumulatedFrames_IHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			set;
		}

		int MinimumNumberOfRequiredFramesWithEqualScanResult {
			[Register ("getMinimumNumberOfRequiredFramesWithEqualScanResult", "()I", "GetGetMinimumNumberOfRequiredFramesWithEqualScanResultHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			get;
			[Register ("setMinimumNumberOfRequiredFramesWithEqualScanResult", "(I)V", "GetSetMinimumNumberOfRequiredFramesWithEqualScanResult_IHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			set;
		}

		/// <summary>
		/// Typed by the LicensePlateScanStrategy binding, so values cross JNI as Java objects of
		/// that class.
		/// </summary>
		LicensePlateScanStrategy ScanStrategy {
			[Register ("getScanStrategy", "()Lio/lorvovo/sdk/licenseplate/LicensePlateScanStrategy;", "GetGetScanStrategyHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			get;
			[Register ("setScanStrategy", "(Lio/lorvovo/sdk/licenseplate/LicensePlateScanStrategy;)V", "GetSetScanStrategy_Lio_lorvovo_sdk_licenseplate_LicensePlateScanStrategy_Handler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			set;
		}

		bool ShouldProvideCroppedImage {
			[Register ("getShouldProvideCroppedImage", "()Z", "GetGetShouldProvideCroppedImageHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			get;
			[Register ("setShouldProvideCroppedImage", "(Z)V", "GetSetShouldProvideCroppedImage_ZHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
			set;
		}

		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		[Register ("cleanRecognitionQueue", "()V", "GetCleanRecognitionQueueHandler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
		void CleanRecognitionQueue ();

		/// <summary>
		/// The JNI signature passes a byte array, then three ints in the order width, height,
		/// orientation, then an android.graphics.Rect, and returns a scan result wrapper.
		/// </summary>
		[Register ("scanNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/licenseplate/LicensePlateScanResult;", "GetScanNv21_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScannerInvoker, Lorvovo.LicensePlate.SDK")]
		LicensePlateScanResult ScanNv21 (byte[] nv21, int width, int height, int orientation, Android.Graphics.Rect finderRect);
	}
}

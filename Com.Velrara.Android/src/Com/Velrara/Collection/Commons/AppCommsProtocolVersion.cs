/*
 * Exposes a Java enum to C# by forwarding every constant, property and method through JNI to the
 * Java class, so all behavior lives on the Java side and this type keeps no state beyond the
 * shared peer-member table. Each call looks up its member in _members by a "name.signature" key,
 * invokes it, then turns the returned JNI handle into a managed wrapper, string, array or plain
 * value. Local references returned from Java are handed to the wrapper with TransferLocalRef, so
 * callers never delete them. Instance queries dispatch virtually, so a constant that overrides a
 * method in Java answers with its own result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Collection.Commons {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced, so the Java enum itself stays
	/// the bound class, and sealed stops C# code from adding subclasses it could never back.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/velrara/collection/commons/AppCommsProtocolVersion", DoNotGenerateAcw=true)]
	public sealed class AppCommsProtocolVersion : global::Java.Lang.Enum {


		[global::Android.Runtime.RegisterAttribute ("V0")]
		public static global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion V0 {
			get {
				// Each read fetches the static field again and wraps the fresh local reference;
				// TransferLocalRef passes ownership of that reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (_members.StaticFields.GetObjectValue ("V0.Lcom/velrara/collection/commons/AppCommsProtocolVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V1")]
		public static global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion V1 {
			get {
				// Same lookup as V0, keyed by this constant's field name plus its type descriptor.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (_members.StaticFields.GetObjectValue ("V1.Lcom/velrara/collection/commons/AppCommsProtocolVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V2")]
		public static global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion V2 {
			get {
				// Same lookup as V0, keyed by this constant's own field name.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (_members.StaticFields.GetObjectValue ("V2.Lcom/velrara/collection/commons/AppCommsProtocolVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V3")]
		public static global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion V3 {
			get {
				// Same lookup as V0, keyed by this constant's own field name.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (_members.StaticFields.GetObjectValue ("V3.Lcom/velrara/collection/commons/AppCommsProtocolVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V4")]
		public static global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion V4 {
			get {
				// Same lookup as V0, keyed by this constant's own field name.
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (_members.StaticFields.GetObjectValue ("V4.Lcom/velrara/collection/commons/AppCommsProtocolVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle cached by _members; it is owned there and must not be
				// deleted by whoever reads it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stops at when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer says whether the new wrapper
		/// takes over the reference or makes its own copy.
		/// </summary>
		internal AppCommsProtocolVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		public string ConfigurationHttpRequestPath {
			[global::Android.Runtime.RegisterAttribute ("getConfigurationHttpRequestPath", "()Ljava/lang/String;", "GetGetConfigurationHttpRequestPathHandler")]
			get {
				// Invoked virtually on the constant's runtime class; JNIEnv.GetString copies the
				// result into a managed string, releases the local reference, and turns a null
				// Java string into null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConfigurationHttpRequestPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string DataHttpRequestPath {
			[global::Android.Runtime.RegisterAttribute ("getDataHttpRequestPath", "()Ljava/lang/String;", "GetGetDataHttpRequestPathHandler")]
			get {
				// Same path as ConfigurationHttpRequestPath, with a different Java getter.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDataHttpRequestPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public bool IsByteArrayStreamingSupported {
			[global::Android.Runtime.RegisterAttribute ("isByteArrayStreamingSupported", "()Z", "GetIsByteArrayStreamingSupportedHandler")]
			get {
				const string __id = "isByteArrayStreamingSupported.()Z";
				// A JNI boolean comes back as a plain value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public bool IsConsentSupported {
			[global::Android.Runtime.RegisterAttribute ("isConsentSupported", "()Z", "GetIsConsentSupportedHandler")]
			get {
				const string __id = "isConsentSupported.()Z";
				// Same virtual boolean query pattern as IsByteArrayStreamingSupported.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public bool IsCsaNameCheckSupported {
			[global::Android.Runtime.RegisterAttribute ("isCsaNameCheckSupported", "()Z", "GetIsCsaNameCheckSupportedHandler")]
			get {
				const string __id = "isCsaNameCheckSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public bool IsJsonResponseSupported {
			[global::Android.Runtime.RegisterAttribute ("isJsonResponseSupported", "()Z", "GetIsJsonResponseSupportedHandler")]
			get {
				const string __id = "isJsonResponseSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public bool IsLoadPageGenerationSupported {
			[global::Android.Runtime.RegisterAttribute ("isLoadPageGenerationSupported", "()Z", "GetIsLoadPageGenerationSupportedHandler")]
			get {
				const string __id = "isLoadPageGenerationSupported.()Z";
				// Same virtual boolean query pattern; the answer can differ per constant.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public bool IsPersonalizationSupported {
			[global::Android.Runtime.RegisterAttribute ("isPersonalizationSupported", "()Z", "GetIsPersonalizationSupportedHandler")]
			get {
				const string __id = "isPersonalizationSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}


		public static global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion Latest {
			[global::Android.Runtime.RegisterAttribute ("getLatest", "()Lcom/velrara/collection/commons/AppCommsProtocolVersion;", "GetGetLatestHandler")]
			get {
				const string __id = "getLatest.()Lcom/velrara/collection/commons/AppCommsProtocolVersion;";
				// Static call with no arguments; which constant counts as latest is decided by the
				// Java code, not by the order V0 to V4 appear here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public int Version {
			[global::Android.Runtime.RegisterAttribute ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()I";
				// Returns the constant's numeric version straight from Java as a plain int, with
				// nothing to release.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("fromPathInContext", "(Ljava/lang/String;)Lcom/velrara/collection/commons/AppCommsProtocolVersion;", "")]
		public static unsafe global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion FromPathInContext (string p0)
		{
			// JNIEnv.NewString creates a new local reference that this method owns; a null string
			// yields a zero handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The Java string is a local reference and must be zaldenia on every path, including when
			// the Java call throws.
			try {
				// A single-slot argument buffer on the stack fits the one parameter and is
				// reclaimed on return without freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPathInContext.(Ljava/lang/String;)Lcom/velrara/collection/commons/AppCommsProtocolVersion;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getStartingInPageEventIndex", "(Z)I", "")]
		public unsafe int GetStartingInPageEventIndex (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is copied by value into the argument slot, so no reference is involved.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getStartingInPageEventIndex.(Z)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("isGreaterOrEqualToVersion", "(Lcom/velrara/collection/commons/AppCommsProtocolVersion;)Z", "")]
		public unsafe bool IsGreaterOrEqualToVersion (global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a null reference instead of dereferencing the
			// wrapper.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isGreaterOrEqualToVersion.(Lcom/velrara/collection/commons/AppCommsProtocolVersion;)Z", this, __args);
			 // Keeps p0's managed wrapper reachable until the Java call has finished, so its
			 // handle cannot be released while Java still reads it.
			 GC.KeepAlive (p0);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/velrara/collection/commons/AppCommsProtocolVersion;", "")]
		public static unsafe global::Com.Velrara.Collection.Commons.AppCommsProtocolVersion ValueOf (string p0)
		{
			// Java enum valueOf matches a constant's exact name, so "V3" finds V3 while a
			// different spelling does not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velrara/collection/commons/AppCommsProtocolVersion;", __args);
				return global::Java.Lang.Object.GetObject<Com.Velrara.Collection.Commons.AppCommsProtocolVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/velrara/collection/commons/AppCommsProtocolVersion;", "")]
		public static unsafe Com.Velrara.Collection.Commons.AppCommsProtocolVersion[] Values ()
		{
			// JNIEnv.GetArray copies the Java array into a new managed array of wrappers and
			// releases the array's local reference, so changing the returned array has no effect
			// on the enum.
			return (Com.Velrara.Collection.Commons.AppCommsProtocolVersion[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velrara/collection/commons/AppCommsProtocolVersion;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.Collection.Commons.AppCommsProtocolVersion));
		}

		/// <summary>
		/// Shared by every member above: it caches the Java class and the field and method IDs,
		/// keyed by the "name.signature" strings each call passes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/collection/commons/AppCommsProtocolVersion", typeof (AppCommsProtocolVersion));
	}
}

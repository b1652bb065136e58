/*
 * Exposes Java OCR settings and URI-input classes to managed code through wrappers. Each wrapper
 * holds a JNI handle to its Java peer and forwards constructors, property reads and method calls
 * by JNI signature through a per-class JniPeerMembers table. OcrSettings is obtained through its
 * Builder: create a Builder, optionally call InvokeBinarizeImage, which returns a Builder for
 * chaining, then call Build. OcrUrisInput is built from a list of Android URIs and a flag; the
 * list becomes a temporary Java list reference that is released after each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Intelligence
{
	[Register("io/lorvovo/sdk/ocr/intelligence/OcrSettings", DoNotGenerateAcw = true)]
	public sealed partial class OcrSettings : Java.Lang.Object
	{
		/// <summary>
		/// Per-class lookup table for Java constructors and methods, keyed by the signature strings
		/// below, so the class name here must match the Java class exactly or every member lookup
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ocr/intelligence/OcrSettings", typeof(OcrSettings));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same lookup table.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this wrapper to the Java.Lang.Object base, alongside
		/// the managed type below.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// reference, as GetObject does for objects returned from Java.
		/// </summary>
		internal OcrSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe OcrSettings(OcrSettings.Builder builder, Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lio/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

			// A nonzero handle means the Java peer already exists, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// Arguments follow the signature order; a null managed argument is passed as a
				// null Java reference.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(builder == null ? IntPtr.Zero : builder.Handle);
				args[1] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
				// Creation runs in three steps in this order: create the Java object, let this
				// wrapper take ownership of the returned local reference, then run the Java
				// constructor with the same signature and arguments.
				var created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps the arguments alive until after the JNI call, since args holds only their
				// raw handles.
				GC.KeepAlive(builder);
				GC.KeepAlive(_constructor_marker);
			}
		}

		public unsafe bool BinarizeImage
		{
			// Calls the Java getter on every read; the value is not cached on the managed side.
			[Register("getBinarizeImage", "()Z", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBinarizeImage.()Z", this, null); }
		}

		[Register("io/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder", typeof(Builder));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same three-step creation as above, with an empty argument list.
				var created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			public unsafe bool BinarizeImage
			{
				[Register("getBinarizeImage", "()Z", "")]
				get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getBinarizeImage.()Z", this, null); }
			}

			/// <summary>
			/// Passes the flag to Java and wraps the Builder that Java returns, which allows
			/// chaining such as new Builder().InvokeBinarizeImage(true).Build().
			/// </summary>
			[Register("binarizeImage", "(Z)Lio/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder;", "")]
			public unsafe OcrSettings.Builder InvokeBinarizeImage(bool binarizeImage)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(binarizeImage);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("binarizeImage.(Z)Lio/lorvovo/sdk/ocr/intelligence/OcrSettings$Builder;", this, args);
				return GetObject<OcrSettings.Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Java builds the settings object from this builder's state; the returned local
			/// reference is owned by the new wrapper.
			/// </summary>
			[Register("build", "()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;", "")]
			public unsafe OcrSettings Build()
			{
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("build.()Lio/lorvovo/sdk/ocr/intelligence/OcrSettings;", this, null);
				return GetObject<OcrSettings>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[Register("io/lorvovo/sdk/ocr/intelligence/OcrUrisInput", DoNotGenerateAcw = true)]
    public sealed partial class OcrUrisInput : OcrInput
	{
		/// <summary>
		/// Lookup table for this class, separate from the tables that OcrSettings and its Builder
		/// use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/ocr/intelligence/OcrUrisInput", typeof(OcrUrisInput));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal OcrUrisInput(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/util/List;Z)V", "")]
		public unsafe OcrUrisInput(IList<Android.Net.Uri> uris, bool encryptedInput)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a new Java list local reference, which the finally
			// block deletes whether construction succeeds or throws.
			IntPtr native_uris = JavaList<Android.Net.Uri>.ToLocalJniHandle(uris);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_uris);
				args[1] = new JniArgumentValue(encryptedInput);
				var created = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;Z)V", GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;Z)V", this, args);
			}
			finally
			{
				// Deleting the temporary local reference stops JNI local references from piling up
				// across repeated calls.
				JNIEnv.DeleteLocalRef(native_uris);
				GC.KeepAlive(uris);
			}
		}

		/// <summary>
		/// Reads the flag from Java on each access, like the other getters here.
		/// </summary>
		public unsafe bool EncryptedInput
		{
			[Register("getEncryptedInput", "()Z", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEncryptedInput.()Z", this, null); }
		}

		/// <summary>
		/// Overrides the OcrInput member and uses abstract (virtual) dispatch in Java, unlike the
		/// nonvirtual calls used by the other getters.
		/// </summary>
		public override unsafe int Size
		{
			[Register("getSize", "()I", "")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method("getSize.()I", this, null); }
		}

		/// <summary>
		/// Each read fetches a fresh Java list and wraps it, and the wrapper takes ownership of the
		/// local reference.
		/// </summary>
		public unsafe IList<Android.Net.Uri> Uris
		{
			[Register("getUris", "()Ljava/util/List;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getUris.()Ljava/util/List;", this, null);
				return JavaList<Android.Net.Uri>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a list wrapped in the same way as Uris, through its own Java method.
		/// </summary>
		[Register("component1", "()Ljava/util/List;", "")]
		public unsafe IList<Android.Net.Uri> Component1()
		{
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/util/List;", this, null);
			return JavaList<Android.Net.Uri>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("component2", "()Z", "")]
		public unsafe bool Component2()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component2.()Z", this, null);
		}

		/// <summary>
		/// Uses the same list conversion and cleanup as the constructor, and wraps the OcrUrisInput
		/// that Java returns.
		/// </summary>
		[Register("copy", "(Ljava/util/List;Z)Lio/lorvovo/sdk/ocr/intelligence/OcrUrisInput;", "")]
		public unsafe OcrUrisInput Copy(IList<Android.Net.Uri> uris, bool encryptedInput)
		{
			IntPtr native_uris = JavaList<Android.Net.Uri>.ToLocalJniHandle(uris);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_uris);
				args[1] = new JniArgumentValue(encryptedInput);
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/util/List;Z)Lio/lorvovo/sdk/ocr/intelligence/OcrUrisInput;", this, args);
				return GetObject<OcrUrisInput>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_uris);
				GC.KeepAlive(uris);
			}
		}
	}
}

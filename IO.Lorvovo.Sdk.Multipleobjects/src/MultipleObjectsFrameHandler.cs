/*
 * Lets managed code drive a Java frame-handler class through JNI, and lets Java call back into
 * managed overrides. A handler comes either from its constructor or from Attach, which takes a
 * camera view and a detector. It is then configured through Enabled and by adding or removing
 * result handlers, and each of these calls forwards the arguments' Java handles to the matching
 * Java method. In the other direction, Java calls to handleFrame and handle enter through static
 * callback methods that find the managed peer and call the virtual HandleFrame or the abstract
 * Handle, so managed subclasses can supply that behaviour. Each nested type keeps its own static
 * peer-members object naming its Java class, and the two invoker classes wrap Java objects whose
 * managed type is abstract or an interface.
 */
using Android.Runtime;
using IO.Lorvovo.Multipleobjectsscanner;
using IO.Lorvovo.Multipleobjectsscanner.Model;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI;
using IO.Lorvovo.Sdk.UI.Camera;
using Java.Interop;
using Kotlin.Jvm.Internal;
using System;
using System.Collections.Generic;

namespace IO.Lorvovo.Sdk.Multipleobjects
{
	/// <summary>
	/// Register maps this class to the named Java class, and DoNotGenerateAcw tells the build not
	/// to emit a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[Register("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler", DoNotGenerateAcw = true)]
	public class MultipleObjectsFrameHandler : Java.Lang.Object, IFrameHandler
	{
		/// <summary>
		/// Holds the delegate for the Java-to-managed handleFrame callback; a static field keeps it
		/// reachable for as long as native code may call through it.
		/// </summary>
		static Delegate cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_;
		/// <summary>
		/// Binds this type to its Java class; every call in the class looks up Java methods through
		/// it with keys made of method name and JNI signature, such as "isEnabled.()Z".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler", typeof(MultipleObjectsFrameHandler));

		/// <summary>
		/// JNI handle of the Java class itself, shared by all instances rather than tied to any one
		/// object.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime compare an instance's actual managed
		/// type with this bound type, which decides whether a call on a managed subclass must
		/// dispatch virtually or can go straight to this class's Java method.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override Type ThresholdType
		{
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over, and later releases, the given JNI reference.
		/// </summary>
		protected MultipleObjectsFrameHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)V", "")]
		public unsafe MultipleObjectsFrameHandler(IMultipleObjectsDetector multipleObjectsDetector) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle at this point means the Java object already exists, for example
			// when Java built a managed subclass and the runtime is now creating its peer, so
			// making a second Java object is skipped.
			if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null detector is sent as Java null; a non-null one must derive from
				// Java.Lang.Object, otherwise the cast throws InvalidCastException before any Java
				// call is made.
				__args[0] = new JniArgumentValue((multipleObjectsDetector == null) ? IntPtr.Zero : ((Java.Lang.Object)(multipleObjectsDetector)).Handle);
				// Passing GetType() rather than this class makes a managed subclass create an
				// instance of its own Java counterpart, so the subclass's overrides can be reached
				// from Java.
				var __r = _members.InstanceMethods.StartCreateInstance("(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)V", ((object)this).GetType(), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so a
				// callback made during that constructor can already find this peer;
				// TransferLocalRef gives the wrapper ownership of the local reference.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)V", this, __args);
			}
			finally
			{
				// Keeps the argument's managed wrapper reachable until the JNI call has returned,
				// so its Java reference cannot be released while Java is still using it.
				GC.KeepAlive(multipleObjectsDetector);
			}
		}

		/// <summary>
		/// Both accessors call the Java isEnabled and setEnabled methods nonvirtually, so they run
		/// this class's Java implementation even if the Java object is of a subclass that overrides
		/// them.
		/// </summary>
		public unsafe bool Enabled
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler']/method[@name='isEnabled' and count(parameter)=0]"
			[Register("isEnabled", "()Z", "")]
			get
			{
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register("setEnabled", "(Z)V", "")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The managed bool is passed as a JNI boolean matching the (Z)V signature.
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler']/method[@name='addResultHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.multipleobjects.MultipleObjectsFrameHandler.ResultHandler']]"
		[Register("addResultHandler", "(Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$ResultHandler;)V", "")]
		public unsafe void AddResultHandler(MultipleObjectsFrameHandler.IResultHandler handler)
		{
			// Forwards the handler's Java reference to addResultHandler; a null handler is sent as
			// Java null, and a non-null one must derive from Java.Lang.Object or the cast throws.
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((Java.Lang.Object)(handler)).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("addResultHandler.(Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$ResultHandler;)V", this, __args);
			}
			finally
			{
				GC.KeepAlive(handler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector']]"
		[Register("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler;", "")]
		public static unsafe MultipleObjectsFrameHandler Attach(ILorvovoCameraView cameraView, IMultipleObjectsDetector multipleObjectsDetector)
		{
			// Calls the static Java attach with the camera view and detector, passing null for
			// either as Java null, and turns the returned local reference into a managed wrapper.
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue((cameraView == null) ? IntPtr.Zero : ((Java.Lang.Object)(cameraView)).Handle);
				__args[1] = new JniArgumentValue((multipleObjectsDetector == null) ? IntPtr.Zero : ((Java.Lang.Object)(multipleObjectsDetector)).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler;", __args);
				// GetObject returns the existing managed peer when the Java object already has
				// one, and otherwise builds a new wrapper that takes over the local reference.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Multipleobjects.MultipleObjectsFrameHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(cameraView);
				GC.KeepAlive(multipleObjectsDetector);
			}
		}

		/// <summary>
		/// Creates the handleFrame callback on first use and returns the cached one afterwards;
		/// HandleFrame's Register attribute names this method, which is how the runtime finds the
		/// callback when a managed subclass is registered with Java.
		/// </summary>
		private static Delegate GetHandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler()
		{
			if (cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_ == null)
				cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_HandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_);
			return cb_handleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_;
		}

		/// <summary>
		/// Entry point for Java calls to handleFrame on a managed subclass: both handles become
		/// managed objects without taking ownership, since the JNI references belong to the caller.
		/// </summary>
		static bool n_HandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_(IntPtr jnienv, IntPtr native__this, IntPtr native_previewFrame)
		{
			IO.Lorvovo.Sdk.Multipleobjects.MultipleObjectsFrameHandler __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Multipleobjects.MultipleObjectsFrameHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerFrame>(native_previewFrame, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method makes a managed override run; without an override the
			// call goes back to the Java implementation.
			bool __ret = __this.HandleFrame(previewFrame);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler']/method[@name='handleFrame' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler.Frame']]"
		[Register("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "GetHandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler")]
		public virtual unsafe bool HandleFrame(FrameHandlerFrame previewFrame)
		{
			// Runs the Java handleFrame and returns its boolean result; the runtime chooses
			// virtual or nonvirtual dispatch by comparing this instance's type with the bound
			// type, so a subclass that calls the base method reaches the Java implementation.
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((previewFrame == null) ? IntPtr.Zero : ((Java.Lang.Object)(previewFrame)).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("handleFrame.(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", this, __args);
			}
			finally
			{
				GC.KeepAlive(previewFrame);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler']/method[@name='removeResultHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.multipleobjects.MultipleObjectsFrameHandler.ResultHandler']]"
		[Register("removeResultHandler", "(Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$ResultHandler;)V", "")]
		public unsafe void RemoveResultHandler(MultipleObjectsFrameHandler.IResultHandler handler)
		{
			// Mirrors AddResultHandler, forwarding the handler's Java reference, or Java null, to
			// removeResultHandler.
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((Java.Lang.Object)(handler)).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("removeResultHandler.(Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$ResultHandler;)V", this, __args);
			}
			finally
			{
				GC.KeepAlive(handler);
			}
		}

		/// <summary>
		/// Wraps the Java companion object nested in the frame-handler class; its Attach does the
		/// same work as the static Attach, but as an instance call on the companion.
		/// </summary>
		[Register("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object
		{
			/// <summary>
			/// Peer members of the companion's own Java class, separate from the outer class's
			/// _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$Companion", typeof(MultipleObjectsFrameHandler.Companion));

			internal static new IntPtr class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override Type ThresholdType
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java companion object; only the runtime and this assembly can call
			/// it.
			/// </summary>
			internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion(DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same existing-handle check as the outer constructor; the constructor marker
				// argument is passed straight through to the Java constructor, or as Java null
				// when it is null.
				if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
					return;

				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue((_constructor_marker == null) ? IntPtr.Zero : ((Java.Lang.Object)(_constructor_marker)).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object)this).GetType(), __args);
					SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				}
				finally
				{
					GC.KeepAlive(_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler.Companion']/method[@name='attach' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.ui.camera.ILorvovoCameraView'] and parameter[2][@type='io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector']]"
			[Register("attach", "(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler;", "")]
			public unsafe IO.Lorvovo.Sdk.Multipleobjects.MultipleObjectsFrameHandler Attach(IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraView cameraView, IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector multipleObjectsDetector)
			{
				// Unlike the outer Attach, this call goes through the companion instance,
				// nonvirtually, and so needs a live companion handle.
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[2];
					__args[0] = new JniArgumentValue((cameraView == null) ? IntPtr.Zero : ((Java.Lang.Object)(cameraView)).Handle);
					__args[1] = new JniArgumentValue((multipleObjectsDetector == null) ? IntPtr.Zero : ((Java.Lang.Object)(multipleObjectsDetector)).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("attach.(Lio/lorvovo/sdk/ui/camera/ILorvovoCameraView;Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;)Lio/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler;", this, __args);
					return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Multipleobjects.MultipleObjectsFrameHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					GC.KeepAlive(cameraView);
					GC.KeepAlive(multipleObjectsDetector);
				}
			}
		}

		/// <summary>
		/// Holds one detection result on the Java side: frame orientation, width, height and a list
		/// of polygons; every property read below is a separate JNI call.
		/// </summary>
		[Register("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$DetectedData", DoNotGenerateAcw = true)]
		public sealed class DetectedData : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$DetectedData", typeof(MultipleObjectsFrameHandler.DetectedData));

			internal static new IntPtr class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override Type ThresholdType
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.ManagedPeerType;
				}
			}

			internal DetectedData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(IIILjava/util/List;)V", "")]
			public unsafe DetectedData(int frameOrientation, int frameWidth, int frameHeight, IList<IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> detectedPolygons) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
					return;

				// The managed list is converted into a Java list before the try block, so if that
				// conversion throws there is no local reference to delete.
				IntPtr native_detectedPolygons = JavaList<Polygon>.ToLocalJniHandle(detectedPolygons);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[4];
					// The arguments must follow the Java signature (IIILjava/util/List;):
					// orientation, then width, then height, then the list.
					__args[0] = new JniArgumentValue(frameOrientation);
					__args[1] = new JniArgumentValue(frameWidth);
					__args[2] = new JniArgumentValue(frameHeight);
					__args[3] = new JniArgumentValue(native_detectedPolygons);
					var __r = _members.InstanceMethods.StartCreateInstance("(IIILjava/util/List;)V", ((object)this).GetType(), __args);
					SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("(IIILjava/util/List;)V", this, __args);
				}
				finally
				{
					// The local list reference is freed once the Java constructor has run;
					// anything the Java object kept from the list is held through its own
					// reference.
					JNIEnv.DeleteLocalRef(native_detectedPolygons);
					GC.KeepAlive(detectedPolygons);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler.DetectedData']/method[@name='getDetectedPolygons' and count(parameter)=0]"
			public unsafe IList<IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectedPolygons
			{
				[Register("getDetectedPolygons", "()Ljava/util/List;", "")]
				get
				{
					// Each read calls getDetectedPolygons and wraps the returned Java list in a
					// new JavaList that takes over its local reference, so reading this in a loop
					// crosses JNI on every access.
					return JavaList<IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getDetectedPolygons.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FrameHeight, FrameOrientation and FrameWidth each call their Java getter
			/// nonvirtually on every read, with no caching on the managed side.
			/// </summary>
			public unsafe int FrameHeight
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler.DetectedData']/method[@name='getFrameHeight' and count(parameter)=0]"
				[Register("getFrameHeight", "()I", "")]
				get
				{
					return _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameHeight.()I", this, null);
				}
			}

			public unsafe int FrameOrientation
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler.DetectedData']/method[@name='getFrameOrientation' and count(parameter)=0]"
				[Register("getFrameOrientation", "()I", "")]
				get
				{
					return _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameOrientation.()I", this, null);
				}
			}

			public unsafe int FrameWidth
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler.DetectedData']/method[@name='getFrameWidth' and count(parameter)=0]"
				[Register("getFrameWidth", "()I", "")]
				get
				{
					return _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameWidth.()I", this, null);
				}
			}
		}

		/// <summary>
		/// Abstract base for managed result handlers: a subclass overrides Handle, and Java calls
		/// to handle reach that override through the callback named in Handle's Register attribute.
		/// </summary>
		[Register("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$MultipleObjectsResultHandler", DoNotGenerateAcw = true)]
		public abstract class MultipleObjectsResultHandler : Java.Lang.Object, MultipleObjectsFrameHandler.IResultHandler
		{
			/// <summary>
			/// Cached delegate for the handle callback, kept in a static field so it stays alive
			/// while native code holds it.
			/// </summary>
			static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$MultipleObjectsResultHandler", typeof(MultipleObjectsFrameHandler.MultipleObjectsResultHandler));

			internal static new IntPtr class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override Type ThresholdType
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.ManagedPeerType;
				}
			}

			protected MultipleObjectsResultHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe MultipleObjectsResultHandler() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same existing-handle check as the other constructors; the Java constructor takes
				// no arguments, so nothing needs to be kept alive.
				if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/class[@name='MultipleObjectsFrameHandler.MultipleObjectsResultHandler']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
			[Register("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public abstract bool Handle(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

			/// <summary>
			/// Creates the handle callback on first use; it is looked up through the name given in
			/// Handle's Register attribute.
			/// </summary>
			private static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Resolves the Java this and result handles to managed objects without taking
			/// ownership, then calls the abstract Handle so the subclass's override gives the
			/// boolean returned to Java.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				MultipleObjectsFrameHandler.MultipleObjectsResultHandler __this = global::Java.Lang.Object.GetObject<MultipleObjectsFrameHandler.MultipleObjectsResultHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IO.Lorvovo.Sdk.Camera.FrameHandlerResult result = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerResult>(native_result, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Handle(result);
				return __ret;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.multipleobjects']/interface[@name='MultipleObjectsFrameHandler.ResultHandler']"
		[Register("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$ResultHandler", "", "IO.Lorvovo.Sdk.Multipleobjects.MultipleObjectsFrameHandler/IResultHandlerInvoker")]
		public interface IResultHandler : IJavaObject, IBaseResultHandler
		{

		}

		/// <summary>
		/// Concrete class used when a Java instance of the abstract handler class has to appear in
		/// managed code, since an abstract type cannot be instantiated to wrap it.
		/// </summary>
		[Register("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$MultipleObjectsResultHandler", DoNotGenerateAcw = true)]
		internal class MultipleObjectsResultHandlerInvoker : MultipleObjectsFrameHandler.MultipleObjectsResultHandler
		{
			/// <summary>
			/// Bound to the same Java class as its base, but with this invoker as the managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$MultipleObjectsResultHandler", typeof(MultipleObjectsFrameHandler.MultipleObjectsResultHandlerInvoker));

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override Type ThresholdType
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.ManagedPeerType;
				}
			}

			public MultipleObjectsResultHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
			{
			}

			/// <summary>
			/// InvokeAbstractBooleanMethod always dispatches virtually, so the wrapped Java
			/// object's own handle implementation runs.
			/// </summary>
			[Register("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public override unsafe bool Handle(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue((result == null) ? IntPtr.Zero : ((Java.Lang.Object)(result)).Handle);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod("handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", this, __args);
				}
				finally
				{
					GC.KeepAlive(result);
				}
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the ResultHandler interface but has no managed peer;
		/// the interface's Register attribute names this type for that purpose.
		/// </summary>
		[Register("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$ResultHandler", DoNotGenerateAcw = true)]
		internal class IResultHandlerInvoker : global::Java.Lang.Object, IResultHandler
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("io/lorvovo/sdk/multipleobjects/MultipleObjectsFrameHandler$ResultHandler", typeof(IResultHandlerInvoker));

			/// <summary>
			/// Handle of the interface class itself; only Validate uses it.
			/// </summary>
			static IntPtr java_class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					// Returns the instance field class_ref, the concrete class of the wrapped Java
					// object, rather than the interface class.
					return class_ref;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override Type ThresholdType
			{
				[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
				get
				{
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, created in the
			/// constructor and released in Dispose; Handle looks up its method ID on this class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle or a wrapper typed as the
			/// interface, with transfer deciding who owns the reference.
			/// </summary>
			public static MultipleObjectsFrameHandler.IResultHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MultipleObjectsFrameHandler.IResultHandler>(handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle whose object does not implement
			/// the interface is rejected before the wrapper is built; the exception message names
			/// the object's actual Java class.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance(handle), "io.lorvovo.sdk.multipleobjects.MultipleObjectsFrameHandler.ResultHandler"));
				return handle;
			}

			/// <summary>
			/// Setting class_ref to zero after deleting it means a second Dispose call does not
			/// delete the same global reference twice.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IResultHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference, valid only for the current native
				// frame, so it is turned into a global reference before being stored, and the
				// local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			static Delegate cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the handle callback for this interface wrapper on first use and caches it in
			/// the static field above.
			/// </summary>
			static Delegate GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler()
			{
				if (cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
					cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
				return cb_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			}

			/// <summary>
			/// Resolves both handles without taking ownership and calls Handle through the
			/// interface, which gets the method from IBaseResultHandler.
			/// </summary>
			static bool n_Handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				MultipleObjectsFrameHandler.IResultHandler __this = global::Java.Lang.Object.GetObject<MultipleObjectsFrameHandler.IResultHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IO.Lorvovo.Sdk.Camera.FrameHandlerResult result = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerResult>(native_result, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((IResultHandler)__this).Handle(result);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance because the method ID is looked up on this instance's class_ref;
			/// it is fetched on the first Handle call and reused after that.
			/// </summary>
			IntPtr id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
			public unsafe bool Handle(IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
			{
				if (id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
					id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID(class_ref, "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
				JValue* __args = stackalloc JValue[1];
				// A null result is sent as Java null; a non-null one must derive from
				// Java.Lang.Object or the cast throws.
				__args[0] = new JValue(result == null ? IntPtr.Zero : ((Java.Lang.Object)result).Handle);
				return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_handle_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
			}

		}
	}
}

/// <summary>
/// Native callback signature: JNI environment, class handle and one float, returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPF_V(IntPtr jnienv, IntPtr klass, float p0);
/// <summary>
/// Native callback signature: JNI environment, class handle and four ints, returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPIIII_V(IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3);

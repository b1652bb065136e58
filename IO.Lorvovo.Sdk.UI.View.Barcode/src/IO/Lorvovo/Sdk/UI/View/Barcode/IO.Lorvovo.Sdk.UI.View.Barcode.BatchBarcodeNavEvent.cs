/*
 * Binds a Java event hierarchy used for navigation in batch barcode scanning. The abstract
 * BatchBarcodeNavEvent implements IEvent and has two nested subclasses. BarcodesScanFinished
 * carries a list of BarcodeItem. NewBarcodesProcessed is reached through its static Instance
 * field. Managed lists are turned into Java list local references for each call and deleted in
 * finally blocks, and lists read back from Java are wrapped as JavaList. All members resolve their
 * Java methods through per-type _members tables keyed by JNI name and signature strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent", DoNotGenerateAcw=true)]
	public abstract class BatchBarcodeNavEvent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Utils.IEvent {
		/// <summary>
		/// JNI handle of the abstract Java event class; each nested class hides it with its own.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java event; the subclasses chain to it from their own internal
		/// wrapping constructors.
		/// </summary>
		protected BatchBarcodeNavEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent", typeof (BatchBarcodeNavEvent));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/constructor[@name='BatchBarcodeNavEvent' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe BatchBarcodeNavEvent (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The marker argument comes straight from the JNI constructor signature and is passed
			// as a handle, with null sent as a zero handle. The signature literal is repeated at
			// both the start and finish calls, so both must change together.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until the Java constructor has finished.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// <c>Lio/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$BarcodesScanFinished;</c> wrapper type.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/class[@name='BarcodesScanFinished']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$BarcodesScanFinished", DoNotGenerateAcw=true)]
		public sealed class BarcodesScanFinished : global::IO.Lorvovo.Sdk.UI.View.Barcode.BatchBarcodeNavEvent {
			/// <summary>
			/// JNI handle of the nested class; it hides the base class's class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java BarcodesScanFinished event without creating a new one.
			/// </summary>
			internal BarcodesScanFinished (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table keyed to the nested Java class name, which uses a '$' separator.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$BarcodesScanFinished", typeof (BarcodesScanFinished));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/class[@name='BarcodesScanFinished']/constructor[@name='BatchBarcodeNavEvent.BarcodesScanFinished' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeItem&gt;']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
			public unsafe BarcodesScanFinished (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> barcodes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle is already set, so no second Java event is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Builds a Java list local reference from the managed list. It must be deleted
				// once construction is done, because local references last only for the current
				// JNI frame.
				IntPtr native_barcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.ToLocalJniHandle (barcodes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_barcodes);
					// Calls the Java "(Ljava/util/List;)V" constructor with the converted list,
					// then sets the handle and finishes the pairing in that order.
					var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
				} finally {
					// Deletes the temporary list reference even when construction throws. Only the
					// local reference is deleted here, not any list the Java object keeps.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodes);
				// Keeps the managed list reachable until the JNI call and its clean-up are
				// complete.
				global::System.GC.KeepAlive (barcodes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/class[@name='BarcodesScanFinished']/method[@name='getBarcodes' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> Barcodes {
				[global::Android.Runtime.Register ("getBarcodes", "()Ljava/util/List;", "")]
				get {
					// Each read fetches the list from Java and wraps it as a JavaList that takes
					// over the returned local reference; the `!` assumes Java never returns null
					// here.
					const string __id = "getBarcodes.()Ljava/util/List;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/class[@name='BarcodesScanFinished']/method[@name='component1' and count(parameter)=0]"
			[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> Component1 ()
			{
				// Returns the same list as Barcodes through the positional accessor component1.
				const string __id = "component1.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/class[@name='BarcodesScanFinished']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.barcode.entity.BarcodeItem&gt;']]"
			[global::Android.Runtime.Register ("copy", "(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$BarcodesScanFinished;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.BatchBarcodeNavEvent.BarcodesScanFinished Copy (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> barcodes)
			{
				// Passes a new list to the Java copy method and wraps the event it returns.
				const string __id = "copy.(Ljava/util/List;)Lio/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$BarcodesScanFinished;";
				// The converted list is a local reference and is deleted in the finally block
				// below, after the Java call has returned.
				IntPtr native_barcodes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem>.ToLocalJniHandle (barcodes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_barcodes);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.BatchBarcodeNavEvent.BarcodesScanFinished> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary list reference whether the call succeeds or throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_barcodes);
				global::System.GC.KeepAlive (barcodes);
				}
			}

		}

		/// <summary>
		/// <c>Lio/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$NewBarcodesProcessed;</c> wrapper type.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/class[@name='NewBarcodesProcessed']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$NewBarcodesProcessed", DoNotGenerateAcw=true)]
		public sealed class NewBarcodesProcessed : global::IO.Lorvovo.Sdk.UI.View.Barcode.BatchBarcodeNavEvent {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/class[@name='BatchBarcodeNavEvent']/class[@name='NewBarcodesProcessed']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::IO.Lorvovo.Sdk.UI.View.Barcode.BatchBarcodeNavEvent.NewBarcodesProcessed Instance {
				// Reads the static Java field on every access rather than caching it.
				get {
					const string __id = "INSTANCE.Lio/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$NewBarcodesProcessed;";
					// GetObjectValue returns a local reference, which TransferLocalRef hands to
					// the wrapper created on the next line.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.BatchBarcodeNavEvent.NewBarcodesProcessed> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// JNI handle of the NewBarcodesProcessed class; it hides the base class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// No public constructor is bound, so instances come from Instance or from wrapping an
			/// existing Java object.
			/// </summary>
			internal NewBarcodesProcessed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the nested class; Instance resolves its static field through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/BatchBarcodeNavEvent$NewBarcodesProcessed", typeof (NewBarcodesProcessed));
		}
	}
}

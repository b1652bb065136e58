/*
 * Declares the managed view of the Java interface FutureKeyValueStorageJavaWrapper. Its five
 * operations return a CompletableFuture instead of a direct result. Each Register attribute links
 * a method to its Java name, its JNI signature and a handler in
 * IFutureKeyValueStorageJavaWrapperInvoker. The static Companion property reads the interface's
 * Companion field and wraps it as CompanionStatic. CompanionStatic.ToKeyValueStorage hands a
 * FutureKeyValueStorageJavaWrapper to Java's toKeyValueStorage and returns the result as
 * IKeyValueStorage.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mag.Core.Wrapper {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']"
	[Register ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper", "", "Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapperInvoker")]
	public interface IFutureKeyValueStorageJavaWrapper : IJavaObject, IDisposable, IJavaPeerable {
		
		/// <summary>
		/// Used by the Companion getter; inside CompanionStatic the name _members refers to that
		/// class's own table instead.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper", typeof (IFutureKeyValueStorageJavaWrapper), true);
		
		// Metadata.xml XPath field reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper.CompanionStatic Companion {
			get {
				// Same field id format as the abstract class: field name, a dot, then the JNI
				// signature of the Companion type.
				const string __id = "Companion.Lnl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper$Companion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes ownership of the local reference returned by the field read.
				return global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper.CompanionStatic> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("contains", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", "GetContains_Ljava_lang_String_Handler:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
		global::Java.Util.Concurrent.CompletableFuture? Contains (string? key);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("delete", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", "GetDelete_Ljava_lang_String_Handler:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
		global::Java.Util.Concurrent.CompletableFuture? Delete (string? key);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/method[@name='deleteAll' and count(parameter)=0]"
		[Register ("deleteAll", "()Ljava/util/concurrent/CompletableFuture;", "GetDeleteAllHandler:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
		global::Java.Util.Concurrent.CompletableFuture? DeleteAll ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", "GetGet_Ljava_lang_String_Handler:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
		global::Java.Util.Concurrent.CompletableFuture? Get (string? key);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapperInvoker, Mag.Core.Wrapper.Android")]
		global::Java.Util.Concurrent.CompletableFuture? Put (string? key, string? value);
		
		// Metadata.xml XPath class reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/class[@name='Companion']"
		[Register ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Resolved through CompanionStatic's own _members, so it refers to the Companion
			/// class, not the interface.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so instances come from wrapping an existing Java reference, as the
			/// Companion getter does.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper$Companion", typeof (CompanionStatic));
			
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/interface[@name='FutureKeyValueStorageJavaWrapper']/class[@name='Companion']/method[@name='toKeyValueStorage' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.core.java.wrapper.FutureKeyValueStorageJavaWrapper']]"
			[Register ("toKeyValueStorage", "(Lnl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper;)Lnl/teltarex/mag/storage/KeyValueStorage;", "")]
			public unsafe global::Mag.Storage.IKeyValueStorage? ToKeyValueStorage (global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper? _this_toKeyValueStorage)
			{
				// The finally block keeps the argument's managed peer reachable until the Java
				// call has returned, so its handle stays valid during the call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument is passed as a zero handle, which Java sees as null; a
					// non-null argument must be a Java.Lang.Object, or the cast throws
					// InvalidCastException.
					__args [0] = new JniArgumentValue ((_this_toKeyValueStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_toKeyValueStorage).Handle);
					// A nonvirtual call runs the method exactly as declared on the Companion
					// class, bypassing any override.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toKeyValueStorage.(Lnl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper;)Lnl/teltarex/mag/storage/KeyValueStorage;", this, __args);
					// TransferLocalRef gives the returned local reference to the IKeyValueStorage
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Mag.Storage.IKeyValueStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (_this_toKeyValueStorage);
				}
			}
			
		}
	}
}

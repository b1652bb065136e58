/*
 * Reads the static Companion field of the Java type FutureKeyValueStorageJavaWrapper and returns
 * it as an IFutureKeyValueStorageJavaWrapper.CompanionStatic. The lookup goes through a
 * peer-member table that is built once for the type. The result is wrapped so that the wrapper
 * owns the returned reference. The class is abstract and has an internal constructor, so the
 * Companion property is its only public member.
 */
using System;
using Android.Runtime;

namespace Mag.Core.Wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='FutureKeyValueStorageJavaWrapper']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper' type. This class will be removed in a future release.")]
	public abstract class FutureKeyValueStorageJavaWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Being internal, this constructor keeps code outside the assembly from creating or
		/// deriving from the class.
		/// </summary>
		internal FutureKeyValueStorageJavaWrapper () {}
		// Metadata.xml XPath field reference: path="/api/package[@name='nl.teltarex.mag.core.java.wrapper']/class[@name='FutureKeyValueStorageJavaWrapper']/field[@name='Companion']"
		[global::Android.Runtime.Register ("Companion")]
		[global::System.Obsolete ("Use 'Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper.Companion'. This class will be removed in a future release.")]
		public static global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper.CompanionStatic Companion {
			get {
				// The id is the field name, a dot, then the field's JNI type signature; the $
				// names the nested Companion class.
				const string __id = "Companion.Lnl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper$Companion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference read from the field to the wrapper,
				// which then releases it.
				return global::Java.Lang.Object.GetObject<global::Mag.Core.Wrapper.IFutureKeyValueStorageJavaWrapper.CompanionStatic> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/core/java/wrapper/FutureKeyValueStorageJavaWrapper", typeof (FutureKeyValueStorageJavaWrapper));
	}
}

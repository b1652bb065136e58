/*
 * Wraps a Java object of class
 * io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerAdditionalConfiguration so managed
 * code can create, read and copy it through JNI. Every member goes through the shared static
 * _members table, which looks up Java methods by a "name.signature" key and calls them on this
 * instance's handle. A new instance either keeps a handle that is already set or has Java build an
 * object from seven values, passed in the order the JNI signature lists them. Property reads call
 * the Java getters each time, so nothing is cached on the managed side, and Copy wraps whatever
 * object Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerAdditionalConfiguration", DoNotGenerateAcw=true)]
	public sealed class BarcodeScannerAdditionalConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle resolved by _members, so it stays valid only as long as that
		/// static table does; "new" hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the per-class member table, so base-class calls on this object
			// resolve against this Java class and not Java.Lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares this class handle with the object's actual Java class to tell
			// whether a call may take the direct, non-virtual path.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass: the managed type that matches the Java class handle
			// above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without building a new Java object; transfer decides
		/// whether this wrapper takes over the reference or only borrows it.
		/// </summary>
		internal BarcodeScannerAdditionalConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this managed type once for all instances; every method ID
		/// below is looked up and cached through this table, so the class string must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerAdditionalConfiguration", typeof (BarcodeScannerAdditionalConfiguration));

// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/constructor[@name='BarcodeScannerAdditionalConfiguration' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeScannerAdditionalConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a Java peer is
			// already attached and building a second one would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing null arguments matches the "()V" signature of the Java no-argument
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance so the constructor call targets
			// this wrapper; TransferLocalRef makes this object take over the JNI local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/constructor[@name='BarcodeScannerAdditionalConfiguration' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='java.util.EnumSet'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(IIIZLjava/util/EnumSet;ZZ)V", "")]
		public unsafe BarcodeScannerAdditionalConfiguration (int minimumTextLength, int maximumTextLength, int minimum1DQuietZoneSize, bool gs1DecodingEnabled, global::Java.Util.EnumSet? msiPlesseyChecksumAlgorithms, bool stripCheckDigits, bool lowPowerMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: a handle that is already attached
			// is kept as it is.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Seven slots, one per parameter; the index order must follow
				// "(IIIZLjava/util/EnumSet;ZZ)V" (three ints, a boolean, the EnumSet, two
				// booleans), or Java reads the values in the wrong types.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new JniArgumentValue (minimumTextLength);
				__args [1] = new JniArgumentValue (maximumTextLength);
				__args [2] = new JniArgumentValue (minimum1DQuietZoneSize);
				__args [3] = new JniArgumentValue (gs1DecodingEnabled);
				// A null managed set becomes IntPtr.Zero, which Java receives as null; otherwise
				// the raw handle of the wrapped Java set is passed.
				__args [4] = new JniArgumentValue ((msiPlesseyChecksumAlgorithms == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msiPlesseyChecksumAlgorithms).Handle);
				__args [5] = new JniArgumentValue (stripCheckDigits);
				__args [6] = new JniArgumentValue (lowPowerMode);
				// The signature string and the argument array go to both StartCreateInstance and
				// FinishCreateInstance, so the two calls must stay identical.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIZLjava/util/EnumSet;ZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIZLjava/util/EnumSet;ZZ)V", this, __args);
			} finally {
				// Keeps the managed EnumSet wrapper reachable until the JNI call returns, so its
				// handle cannot be freed while only the raw IntPtr in __args refers to it.
				global::System.GC.KeepAlive (msiPlesseyChecksumAlgorithms);
			}
		}

		public unsafe bool Gs1DecodingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='getGs1DecodingEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGs1DecodingEnabled", "()Z", "")]
			get {
				// InvokeNonvirtualBooleanMethod calls the Java getter directly; because the class
				// is sealed, no managed override can need virtual dispatch.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getGs1DecodingEnabled.()Z", this, null);
			}
		}

		public unsafe bool LowPowerMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='getLowPowerMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLowPowerMode", "()Z", "")]
			get {
				// Reads the value from Java on every access, like the other getters.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getLowPowerMode.()Z", this, null);
			}
		}

		public unsafe int MaximumTextLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='getMaximumTextLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaximumTextLength", "()I", "")]
			get {
				// The "()I" signature means the Java int comes back as a 32-bit C# int with no
				// conversion.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaximumTextLength.()I", this, null);
			}
		}

		public unsafe int Minimum1DQuietZoneSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='getMinimum1DQuietZoneSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinimum1DQuietZoneSize", "()I", "")]
			get {
				// Same direct int call as the other int getters, with its own cached method ID.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinimum1DQuietZoneSize.()I", this, null);
			}
		}

		public unsafe int MinimumTextLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='getMinimumTextLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinimumTextLength", "()I", "")]
			get {
				// Each access crosses into Java again; a caller that reads it in a loop should
				// store the result.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinimumTextLength.()I", this, null);
			}
		}

		public unsafe global::Java.Util.EnumSet? MsiPlesseyChecksumAlgorithms {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='getMsiPlesseyChecksumAlgorithms' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMsiPlesseyChecksumAlgorithms", "()Ljava/util/EnumSet;", "")]
			get {
				const string __id = "getMsiPlesseyChecksumAlgorithms.()Ljava/util/EnumSet;";
				// GetObject takes over the returned local reference and gives back a managed
				// EnumSet, or null when Java returns null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool StripCheckDigits {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='getStripCheckDigits' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStripCheckDigits", "()Z", "")]
			get {
				// Direct boolean call, same pattern as Gs1DecodingEnabled.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getStripCheckDigits.()Z", this, null);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Component1 through Component7 each forward to the Java method of the same name; the
			// return type of each is fixed by the signature after the dot in its key.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component2.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Z", "")]
		public unsafe bool Component4 ()
		{
			// "()Z" here, so the result is a bool, unlike the three int components before it.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component4.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/util/EnumSet;", "")]
		public unsafe global::Java.Util.EnumSet? Component5 ()
		{
			const string __id = "component5.()Ljava/util/EnumSet;";
			// Same wrapping as the MsiPlesseyChecksumAlgorithms getter: the returned local
			// reference is adopted, and a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			// Boolean component, forwarded the same way as Component4.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component6.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			// Last of the seven components, matching the seven constructor parameters in count.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component7.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerAdditionalConfiguration']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='java.util.EnumSet'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(IIIZLjava/util/EnumSet;ZZ)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerAdditionalConfiguration;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerAdditionalConfiguration? Copy (int minimumTextLength, int maximumTextLength, int minimum1DQuietZoneSize, bool gs1DecodingEnabled, global::Java.Util.EnumSet? msiPlesseyChecksumAlgorithms, bool stripCheckDigits, bool lowPowerMode)
		{
			try {
				// Argument layout is the same as in the seven-parameter constructor; the slot
				// order must follow the copy signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new JniArgumentValue (minimumTextLength);
				__args [1] = new JniArgumentValue (maximumTextLength);
				__args [2] = new JniArgumentValue (minimum1DQuietZoneSize);
				__args [3] = new JniArgumentValue (gs1DecodingEnabled);
				// A null set is passed to Java as null, as in the constructor.
				__args [4] = new JniArgumentValue ((msiPlesseyChecksumAlgorithms == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msiPlesseyChecksumAlgorithms).Handle);
				__args [5] = new JniArgumentValue (stripCheckDigits);
				__args [6] = new JniArgumentValue (lowPowerMode);
				const string __id = "copy.(IIIZLjava/util/EnumSet;ZZ)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerAdditionalConfiguration;";
				// Calls copy on this instance; the result is a JNI object reference that still
				// needs wrapping.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a managed instance and takes ownership of the
				// local reference; a null result from Java yields null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerAdditionalConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the EnumSet argument alive until copy has returned, for the same reason as
				// in the constructor.
				global::System.GC.KeepAlive (msiPlesseyChecksumAlgorithms);
			}
		}
	}
}

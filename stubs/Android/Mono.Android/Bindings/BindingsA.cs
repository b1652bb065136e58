// Stand-in for the Xamarin.Android runtime / Android (not served here): what the binding folders
// Teltarex.Welmetra.Bindings, Com.Velrara.Android and IO.Lorvovo.* name outside their own packages: org.json's JSONObject (Android framework),
// the Plugin.CurrentActivity facade over the activity host, and the Lorvovo SDK core types
// (licensing status, contour-detection result) that no folder binds. Peers of Java types carry
// only what the bindings call; with no JVM behind them, Java calls return defaults.
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;
using Java.Interop;

namespace Org.Json
{
	/// <summary>org.json.JSONObject, kept as a parsed JSON object.</summary>
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public partial class JSONObject : global::Java.Lang.Object {
		readonly JsonObject value;

		public JSONObject ()
		{
			value = new JsonObject ();
		}

		/// <summary>Parses <paramref name="json"/>; like org.json, text that is not a JSON object throws JSONException.</summary>
		public JSONObject (string json)
		{
			try {
				value = JsonNode.Parse (json ?? "") as JsonObject;
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
			if (value == null)
				throw new JSONException ("Value " + json + " cannot be converted to JSONObject");
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			value = new JsonObject ();
		}

		public int Length () => value.Count;

		public bool Has (string name) => name != null && value.ContainsKey (name);

		public string OptString (string name) => OptString (name, "");

		public string OptString (string name, string fallback)
		{
			return name != null && value.TryGetPropertyValue (name, out var node) && node != null
				? (node is JsonValue v && v.TryGetValue<string> (out var s) ? s : node.ToJsonString ())
				: fallback;
		}

		public JSONObject Put (string name, string v)
		{
			value [name] = v;
			return this;
		}

		public override string ToString () => value.ToJsonString ();
	}

	[Register ("org/json/JSONException", DoNotGenerateAcw=true)]
	public partial class JSONException : global::Java.Lang.Exception {
		public JSONException (string message) : base (message) { }
		protected JSONException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Plugin.CurrentActivity
{
	/// <summary>Stand-in for the Plugin.CurrentActivity package: the activity on top of the activity host.</summary>
	public partial interface ICurrentActivity
	{
		global::Android.App.Activity Activity { get; }
	}

	public static partial class CrossCurrentActivity
	{
		static readonly ICurrentActivity current = new CurrentActivityImplementation ();

		public static ICurrentActivity Current => current;

		sealed class CurrentActivityImplementation : ICurrentActivity
		{
			public global::Android.App.Activity Activity => global::Android.App.ActivityHost.Current;
		}
	}
}

namespace IO.Lorvovo.Sap
{
	[Register ("io/lorvovo/sap/Status", DoNotGenerateAcw=true)]
	public sealed partial class Status : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sap/Status", typeof (Status));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sap/SdkFeature", DoNotGenerateAcw=true)]
	public sealed partial class SdkFeature : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sap/SdkFeature", typeof (SdkFeature));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		internal SdkFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// Invoker: IO.Lorvovo.Sap's ISDKLicenseErrorHandlerInvoker.
	[Register ("io/lorvovo/sap/SDKLicenseErrorHandler", "", "IO.Lorvovo.Sap.ISDKLicenseErrorHandlerInvoker")]
	public partial interface ISDKLicenseErrorHandler : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("handle", "(IILjava/lang/String;)V", "GetHandle_IILjava_lang_String_Handler:IO.Lorvovo.Sap.ISDKLicenseErrorHandlerInvoker")]
		void Handle (int status, int feature, string errorMessage);
	}

	// Declared in BindingsB.cs; invoker: IO.Lorvovo.Sap's ILorvovoSDKLicenseErrorHandlerInvoker.
	public partial interface ILorvovoSDKLicenseErrorHandler {
		[Register ("handleLicenceStatusError", "(Lio/lorvovo/sap/Status;Lio/lorvovo/sap/SdkFeature;Ljava/lang/String;)V", "GetHandleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_Handler:IO.Lorvovo.Sap.ILorvovoSDKLicenseErrorHandlerInvoker")]
		void HandleLicenceStatusError (global::IO.Lorvovo.Sap.Status status, global::IO.Lorvovo.Sap.SdkFeature feature, string errorMessage);
	}

	// The invoker declared in BindingsB.cs: the call goes to Java, which is not here.
	internal partial class ILorvovoSDKLicenseErrorHandlerInvoker {
		public void HandleLicenceStatusError (global::IO.Lorvovo.Sap.Status status, global::IO.Lorvovo.Sap.SdkFeature feature, string errorMessage)
		{
		}
	}
}

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/DetectionResult", DoNotGenerateAcw=true)]
	public sealed partial class DetectionResult : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/contourdetector/DetectionResult", typeof (DetectionResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		internal DetectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

/*
 * Binds a Java class to a managed peer type, so managed code can read its values through JNI and
 * Java can call back into managed overrides. Each property getter invokes the matching Java getter
 * through the shared _members table and turns the returned local reference into a managed peer
 * object, string, list or long. For every getter, a lazily cached delegate to an n_ callback is
 * given to the runtime through the connector named in its Register attribute. That callback finds
 * the managed peer for the Java instance, reads the property (possibly overridden) and converts
 * the result back into a JNI value. A static factory and ToJson convert instances from and to
 * org.json.JSONObject.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Android.Personalization {
	
	/// <summary>
	/// Maps this type to the Java class of the same path. DoNotGenerateAcw=true tells the build not
	/// to emit a Java callable wrapper for it, because the Java class already exists and this type
	/// only wraps it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/velrara/android/personalization/ContentAction", DoNotGenerateAcw=true)]
	public class ContentAction : global::Com.Velrara.Android.Personalization.AbstractAction {
		
		/// <summary>
		/// Member table for the Java class. Every instance and static call below looks up its
		/// method here by an id of the form "name.signature" and caches the resolved method ID. Its
		/// JniPeerType also supplies the Java class handle that class_ref and ThresholdClass
		/// return.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/android/personalization/ContentAction", typeof (global::Com.Velrara.Android.Personalization.ContentAction));

		/// <summary>
		/// Overrides the base table so that virtual lookups made by the inherited invocation code
		/// resolve against this class's methods, not those of AbstractAction.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read through the peer type held by _members rather
		/// than looked up again by name.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base peer machinery this class's Java handle to compare against the runtime
		/// class of an instance.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base peer machinery the managed type to compare against the instance's actual
		/// managed type, so subclasses are told apart from this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer states whether the wrapper
		/// takes over the given reference (for example TransferLocalRef) or must leave it to the
		/// caller (DoNotTransfer).
		/// </summary>
		protected ContentAction (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getAction. It stays null until the connector first runs and
		/// is then reused for every later registration.
		/// </summary>
		static global::System.Delegate cb_getAction;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Action. The runtime calls it when a managed
		/// subclass that overrides Action is registered with Java, so the native method can point
		/// at n_GetAction.
		/// </summary>
		static global::System.Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Entry point from Java into a managed override. The peer is resolved with DoNotTransfer
		/// because native__this belongs to the JNI caller and must not be released here. The result
		/// is returned as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Action);
		}
		
		/// <summary>
		/// Calls Java getAction virtually with null arguments, since the signature "()L…;" takes
		/// none. TransferLocalRef hands the returned local reference to GetObject, which becomes
		/// responsible for releasing it.
		/// </summary>
		public virtual unsafe global::Com.Velrara.Commons.Content.ContentActionMethod Action {
			[global::Android.Runtime.RegisterAttribute ("getAction", "()Lcom/velrara/commons/content/ContentActionMethod;", "GetGetActionHandler")]
			get {
				const string __id = "getAction.()Lcom/velrara/commons/content/ContentActionMethod;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ContentActionMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getAttributesArray callback; filled on first use by the
		/// connector below.
		/// </summary>
		static global::System.Delegate cb_getAttributesArray;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AttributesArray. Like the other connectors, it builds the wrapped delegate
		/// at most once per assignment and returns the cached instance afterwards.
		/// </summary>
		static global::System.Delegate GetGetAttributesArrayHandler ()
		{
			if (cb_getAttributesArray == null)
				cb_getAttributesArray = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetAttributesArray);
			return cb_getAttributesArray;
		}

		/// <summary>
		/// Converts the managed IList returned by an override into a Java list through JavaList, so
		/// Java receives a java.util.List local reference.
		/// </summary>
		static IntPtr n_GetAttributesArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Velrara.Android.Personalization.Attribute>.ToLocalJniHandle (__this.AttributesArray);
		}
		
		/// <summary>
		/// The Java signature returns a raw java.util.List. JavaList.FromJniHandle wraps it as an
		/// IList of Attribute and takes ownership of the local reference through TransferLocalRef.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Velrara.Android.Personalization.Attribute> AttributesArray {
			[global::Android.Runtime.RegisterAttribute ("getAttributesArray", "()Ljava/util/List;", "GetGetAttributesArrayHandler")]
			get {
				const string __id = "getAttributesArray.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Velrara.Android.Personalization.Attribute>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getContent callback.
		/// </summary>
		static global::System.Delegate cb_getContent;
#pragma warning disable 0169
		static global::System.Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		/// <summary>
		/// For string getters, NewString creates a fresh Java string from the managed value and
		/// returns its local reference to the Java caller.
		/// </summary>
		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Content);
		}
		
		/// <summary>
		/// JNIEnv.GetString copies the returned jstring into a managed string. Because of
		/// TransferLocalRef it then releases the local reference, so the handle is not valid after
		/// this line.
		/// </summary>
		public virtual unsafe string Content {
			[global::Android.Runtime.RegisterAttribute ("getContent", "()Ljava/lang/String;", "GetGetContentHandler")]
			get {
				const string __id = "getContent.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getContentParameters callback.
		/// </summary>
		static global::System.Delegate cb_getContentParameters;
#pragma warning disable 0169
		static global::System.Delegate GetGetContentParametersHandler ()
		{
			if (cb_getContentParameters == null)
				cb_getContentParameters = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetContentParameters);
			return cb_getContentParameters;
		}

		/// <summary>
		/// Same string round trip as n_GetContent: resolve the peer without taking ownership, read
		/// the property, then return a new Java string.
		/// </summary>
		static IntPtr n_GetContentParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ContentParameters);
		}
		
		/// <summary>
		/// Reads getContentParameters, which returns a Java String ("()Ljava/lang/String;"), and
		/// copies it into a managed string.
		/// </summary>
		public virtual unsafe string ContentParameters {
			[global::Android.Runtime.RegisterAttribute ("getContentParameters", "()Ljava/lang/String;", "GetGetContentParametersHandler")]
			get {
				const string __id = "getContentParameters.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getContentType callback.
		/// </summary>
		static global::System.Delegate cb_getContentType;
#pragma warning disable 0169
		static global::System.Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Returns the peer's ContentType as a local JNI handle, so Java receives the object behind
		/// the managed wrapper.
		/// </summary>
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ContentType);
		}
		
		/// <summary>
		/// Returns a managed wrapper for the Java ContentType object. GetObject takes ownership of
		/// the local reference.
		/// </summary>
		public virtual unsafe global::Com.Velrara.Commons.Content.ContentType ContentType {
			[global::Android.Runtime.RegisterAttribute ("getContentType", "()Lcom/velrara/commons/content/ContentType;", "GetGetContentTypeHandler")]
			get {
				const string __id = "getContentType.()Lcom/velrara/commons/content/ContentType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getCsaNumber callback. Its delegate type returns long instead of
		/// IntPtr because the value is a primitive.
		/// </summary>
		static global::System.Delegate cb_getCsaNumber;
#pragma warning disable 0169
		static global::System.Delegate GetGetCsaNumberHandler ()
		{
			if (cb_getCsaNumber == null)
				cb_getCsaNumber = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, long>) n_GetCsaNumber);
			return cb_getCsaNumber;
		}

		/// <summary>
		/// A primitive Java long maps directly to a C# long, so the override's value is returned
		/// with no handle conversion.
		/// </summary>
		static long n_GetCsaNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.CsaNumber;
		}
		
		/// <summary>
		/// For the id "getCsaNumber.()J", "()J" means no arguments and a Java long result.
		/// InvokeVirtualInt64Method returns the value itself, so no reference has to be released.
		/// </summary>
		public virtual unsafe long CsaNumber {
			[global::Android.Runtime.RegisterAttribute ("getCsaNumber", "()J", "GetGetCsaNumberHandler")]
			get {
				const string __id = "getCsaNumber.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getExecutionActionUUID callback.
		/// </summary>
		static global::System.Delegate cb_getExecutionActionUUID;
#pragma warning disable 0169
		static global::System.Delegate GetGetExecutionActionUUIDHandler ()
		{
			if (cb_getExecutionActionUUID == null)
				cb_getExecutionActionUUID = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetExecutionActionUUID);
			return cb_getExecutionActionUUID;
		}

		static IntPtr n_GetExecutionActionUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ExecutionActionUUID);
		}
		
		/// <summary>
		/// Returns the Java string from getExecutionActionUUID as a managed string. Nothing here
		/// parses it or checks its format.
		/// </summary>
		public virtual unsafe string ExecutionActionUUID {
			[global::Android.Runtime.RegisterAttribute ("getExecutionActionUUID", "()Ljava/lang/String;", "GetGetExecutionActionUUIDHandler")]
			get {
				const string __id = "getExecutionActionUUID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getExecutionContentUUID callback.
		/// </summary>
		static global::System.Delegate cb_getExecutionContentUUID;
#pragma warning disable 0169
		static global::System.Delegate GetGetExecutionContentUUIDHandler ()
		{
			if (cb_getExecutionContentUUID == null)
				cb_getExecutionContentUUID = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetExecutionContentUUID);
			return cb_getExecutionContentUUID;
		}

		static IntPtr n_GetExecutionContentUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ExecutionContentUUID);
		}
		
		/// <summary>
		/// Same string conversion as ExecutionActionUUID, for getExecutionContentUUID.
		/// </summary>
		public virtual unsafe string ExecutionContentUUID {
			[global::Android.Runtime.RegisterAttribute ("getExecutionContentUUID", "()Ljava/lang/String;", "GetGetExecutionContentUUIDHandler")]
			get {
				const string __id = "getExecutionContentUUID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getExecutionRuleUUID callback.
		/// </summary>
		static global::System.Delegate cb_getExecutionRuleUUID;
#pragma warning disable 0169
		static global::System.Delegate GetGetExecutionRuleUUIDHandler ()
		{
			if (cb_getExecutionRuleUUID == null)
				cb_getExecutionRuleUUID = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetExecutionRuleUUID);
			return cb_getExecutionRuleUUID;
		}

		static IntPtr n_GetExecutionRuleUUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ExecutionRuleUUID);
		}
		
		/// <summary>
		/// Same string conversion, for getExecutionRuleUUID.
		/// </summary>
		public virtual unsafe string ExecutionRuleUUID {
			[global::Android.Runtime.RegisterAttribute ("getExecutionRuleUUID", "()Ljava/lang/String;", "GetGetExecutionRuleUUIDHandler")]
			get {
				const string __id = "getExecutionRuleUUID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getSessionKey callback.
		/// </summary>
		static global::System.Delegate cb_getSessionKey;
#pragma warning disable 0169
		static global::System.Delegate GetGetSessionKeyHandler ()
		{
			if (cb_getSessionKey == null)
				cb_getSessionKey = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetSessionKey);
			return cb_getSessionKey;
		}

		static IntPtr n_GetSessionKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.SessionKey);
		}
		
		/// <summary>
		/// Reads getSessionKey from Java on every access. Nothing is cached on the managed side, so
		/// each read crosses JNI again.
		/// </summary>
		public virtual unsafe string SessionKey {
			[global::Android.Runtime.RegisterAttribute ("getSessionKey", "()Ljava/lang/String;", "GetGetSessionKeyHandler")]
			get {
				const string __id = "getSessionKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTarget callback.
		/// </summary>
		static global::System.Delegate cb_getTarget;
#pragma warning disable 0169
		static global::System.Delegate GetGetTargetHandler ()
		{
			if (cb_getTarget == null)
				cb_getTarget = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetTarget);
			return cb_getTarget;
		}

		static IntPtr n_GetTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Target);
		}
		
		/// <summary>
		/// Reads getTarget as a plain string. Its meaning depends on TargetType, which is read
		/// separately.
		/// </summary>
		public virtual unsafe string Target {
			[global::Android.Runtime.RegisterAttribute ("getTarget", "()Ljava/lang/String;", "GetGetTargetHandler")]
			get {
				const string __id = "getTarget.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTargetClickUrl callback.
		/// </summary>
		static global::System.Delegate cb_getTargetClickUrl;
#pragma warning disable 0169
		static global::System.Delegate GetGetTargetClickUrlHandler ()
		{
			if (cb_getTargetClickUrl == null)
				cb_getTargetClickUrl = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetTargetClickUrl);
			return cb_getTargetClickUrl;
		}

		static IntPtr n_GetTargetClickUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.TargetClickUrl);
		}
		
		/// <summary>
		/// Returns the Java string unchanged. No URL parsing or validation happens here.
		/// </summary>
		public virtual unsafe string TargetClickUrl {
			[global::Android.Runtime.RegisterAttribute ("getTargetClickUrl", "()Ljava/lang/String;", "GetGetTargetClickUrlHandler")]
			get {
				const string __id = "getTargetClickUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getTargetType callback.
		/// </summary>
		static global::System.Delegate cb_getTargetType;
#pragma warning disable 0169
		static global::System.Delegate GetGetTargetTypeHandler ()
		{
			if (cb_getTargetType == null)
				cb_getTargetType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetTargetType);
			return cb_getTargetType;
		}

		static IntPtr n_GetTargetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TargetType);
		}
		
		/// <summary>
		/// Wraps the Java ObjectIdentificationType object returned by getTargetType, taking
		/// ownership of its local reference.
		/// </summary>
		public virtual unsafe global::Com.Velrara.Commons.Content.ObjectIdentificationType TargetType {
			[global::Android.Runtime.RegisterAttribute ("getTargetType", "()Lcom/velrara/commons/content/ObjectIdentificationType;", "GetGetTargetTypeHandler")]
			get {
				const string __id = "getTargetType.()Lcom/velrara/commons/content/ObjectIdentificationType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Commons.Content.ObjectIdentificationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The empty connector string means there is no managed callback: a static Java method
		/// cannot be overridden from a subclass.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getContentActionFromJson", "(Lorg/json/JSONObject;)Lcom/velrara/android/personalization/ContentAction;", "")]
		public static unsafe global::Com.Velrara.Android.Personalization.ContentAction GetContentActionFromJson (global::Org.Json.JSONObject p0)
		{
			// One argument slot on the stack, matching the single JSONObject parameter in the
			// signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null p0 is passed as IntPtr.Zero, which Java receives as a null reference.
			// Otherwise only p0's raw handle is passed, not a new reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "getContentActionFromJson.(Lorg/json/JSONObject;)Lcom/velrara/android/personalization/ContentAction;";
			try {
				// Invokes the static Java factory on the class resolved by _members. The returned
				// local reference is wrapped below.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned. Without this, the collector
				// could finalize p0 and free its handle while Java is still using the raw handle
				// passed in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the toJson callback.
		/// </summary>
		static global::System.Delegate cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by ToJson's Register attribute; it is used only when a managed subclass
		/// overrides ToJson.
		/// </summary>
		static global::System.Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Runs the possibly overridden ToJson on the resolved peer and returns its JSONObject as a
		/// new local reference for Java.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.ContentAction __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
		
		/// <summary>
		/// Serializes this instance by calling Java toJson. GetContentActionFromJson is the reverse
		/// conversion.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			const string __id = "toJson.()Lorg/json/JSONObject;";
			// Virtual invocation, so an override of toJson on the Java side is honoured. The
			// result's local reference is handed to GetObject through TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}

/*
 * Binds the Java MagClient interface to .NET through Register attributes, each pairing a Java
 * method name and JNI descriptor with a handler on IMagClientInvoker. Five Java getters become
 * get-only properties: two key-value stores, the certificate manager, the current state and the
 * configuration. Every other member except Destroy is a Kotlin suspend function. Each takes an
 * IContinuation last and returns Java.Lang.Object, which by Kotlin's convention holds either the
 * finished result or the suspension marker; in the second case the result is later delivered to
 * the continuation. Hyphenated Java names such as "authorize-gIAlu-s" are the real Java method
 * names and must be kept exactly.
 */
using System;
using Android.Runtime;

namespace Mag.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/MagClient", "", "Mag.Core.IMagClientInvoker")]
	public interface IMagClient : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// Bound to getAuthenticatedKeyValueStorage, whose descriptor returns the Java
		/// KeyValueStorage interface, so the value arrives wrapped as IKeyValueStorage. Every
		/// method of IKeyValueStorage is also a suspend function that takes an IContinuation and
		/// returns Java.Lang.Object. Reading or writing through this store therefore follows the
		/// same continuation pattern as the methods of this interface. The nullable annotation
		/// requires a null check before use.
		/// </summary>
		global::Mag.Storage.IKeyValueStorage? AuthenticatedKeyValueStorage {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getAuthenticatedKeyValueStorage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAuthenticatedKeyValueStorage", "()Lnl/teltarex/mag/storage/KeyValueStorage;", "GetGetAuthenticatedKeyValueStorageHandler:Mag.Core.IMagClientInvoker, Mag.Core.Android")] get;
		}

		/// <summary>
		/// Returns the IClientCertificateManager binding through the parameterless getter
		/// getClientCertificateManager. This interface declares no certificate or key members of
		/// its own, so certificate, key and listener operations for this client are reached through
		/// the returned object. The nullable annotation means a caller must check for null before
		/// calling into it.
		/// </summary>
		global::Mag.ClientCertificate.IClientCertificateManager? ClientCertificateManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getClientCertificateManager' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getClientCertificateManager", "()Lnl/teltarex/mag/clientcertificate/ClientCertificateManager;", "GetGetClientCertificateManagerHandler:Mag.Core.IMagClientInvoker, Mag.Core.Android")] get;
		}

		/// <summary>
		/// Reads the state through getCurrentMagState, whose descriptor returns a MagState from the
		/// same Java package as this interface. MagState is written unqualified because it resolves
		/// to Mag.Core.MagState, the same type IMagStateObserver.OnStateChanged names in full. A
		/// value read here therefore has the same type as one delivered to an observer. The
		/// nullable annotation means the result may be null.
		/// </summary>
		MagState? CurrentMagState {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getCurrentMagState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentMagState", "()Lnl/teltarex/mag/core/MagState;", "GetGetCurrentMagStateHandler:Mag.Core.IMagClientInvoker, Mag.Core.Android")] get;
		}

		/// <summary>
		/// The property has the same name as its type, which C# allows. Where the name appears, it
		/// is resolved as either the property or the type depending on context. It is bound to the
		/// parameterless Java getter getMagConfiguration, whose descriptor returns the Java
		/// MagConfiguration class of the same package. The result is nullable, so callers must
		/// check it before reading configuration values.
		/// </summary>
		MagConfiguration? MagConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getMagConfiguration' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMagConfiguration", "()Lnl/teltarex/mag/core/MagConfiguration;", "GetGetMagConfigurationHandler:Mag.Core.IMagClientInvoker, Mag.Core.Android")] get;
		}

		/// <summary>
		/// Bound to getPublicKeyValueStorage. It has the same IKeyValueStorage type and the same
		/// Java return descriptor as AuthenticatedKeyValueStorage. Only the Java getter name and
		/// the handler GetGetPublicKeyValueStorageHandler in its Register attribute decide which of
		/// the two stores a call returns, so copying one attribute onto the other property would
		/// silently return the wrong store.
		/// </summary>
		global::Mag.Storage.IKeyValueStorage? PublicKeyValueStorage {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getPublicKeyValueStorage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPublicKeyValueStorage", "()Lnl/teltarex/mag/storage/KeyValueStorage;", "GetGetPublicKeyValueStorageHandler:Mag.Core.IMagClientInvoker, Mag.Core.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='authorize' and count(parameter)=2 and parameter[1][@type='nl.teltarex.mag.core.Authorization'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("authorize-gIAlu-s", "(Lnl/teltarex/mag/core/Authorization;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetAuthorize_Lnl_teltarex_mag_core_Authorization_Lkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? Authorize (global::Mag.Core.Authorization? authorization, global::Kotlin.Coroutines.IContinuation? p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		void Destroy ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getAnonymousAccessToken' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getAnonymousAccessToken-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetAnonymousAccessToken_Lkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? GetAnonymousAccessToken (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getAuthenticatedAccessToken' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getAuthenticatedAccessToken-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetAuthenticatedAccessToken_Lkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? GetAuthenticatedAccessToken (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getClientCredentials' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super nl.teltarex.mag.core.ClientCredentials&gt;']]"
		[global::Android.Runtime.Register ("getClientCredentials-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetClientCredentials_Lkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? GetClientCredentials (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='getMagIdentifier' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getMagIdentifier-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetMagIdentifier_Lkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? GetMagIdentifier (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='removeAndDestroy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[global::Android.Runtime.Register ("removeAndDestroy", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetRemoveAndDestroy_ILkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? RemoveAndDestroy (int timeoutInMs, global::Kotlin.Coroutines.IContinuation? p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='removeAndRestart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("removeAndRestart", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetRemoveAndRestart_ILkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? RemoveAndRestart (int timeoutInMs, global::Kotlin.Coroutines.IContinuation? p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='restart' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("restart", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetRestart_Lkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? Restart (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagClient']/method[@name='validateNetworkResponse' and count(parameter)=5 and parameter[1][@type='nl.teltarex.mag.network.NetworkResponse'] and parameter[2][@type='nl.teltarex.mag.core.ClientCredentials'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[global::Android.Runtime.Register ("validateNetworkResponse", "(Lnl/teltarex/mag/network/NetworkResponse;Lnl/teltarex/mag/core/ClientCredentials;Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetValidateNetworkResponse_Lnl_teltarex_mag_network_NetworkResponse_Lnl_teltarex_mag_core_ClientCredentials_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Mag.Core.IMagClientInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? ValidateNetworkResponse (global::Mag.Network.NetworkResponse? networkResponse, global::Mag.Core.ClientCredentials? usedClientCredentials, string? usedAnonymousToken, string? usedAuthenticatedToken, global::Kotlin.Coroutines.IContinuation? p4);
		
	}
}

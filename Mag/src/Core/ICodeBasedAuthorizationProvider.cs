using System;
using Android.Runtime;

namespace Mag.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='CodeBasedAuthorizationProvider']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/CodeBasedAuthorizationProvider", "", "Mag.Core.ICodeBasedAuthorizationProviderInvoker")]
	public interface ICodeBasedAuthorizationProvider : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='CodeBasedAuthorizationProvider']/method[@name='getClientState' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getClientState-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetClientState_Lkotlin_coroutines_Continuation_Handler:Mag.Core.ICodeBasedAuthorizationProviderInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? GetClientState (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='CodeBasedAuthorizationProvider']/method[@name='initiateAuthorization' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("initiateAuthorization-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetInitiateAuthorization_Lkotlin_coroutines_Continuation_Handler:Mag.Core.ICodeBasedAuthorizationProviderInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? InitiateAuthorization (global::Kotlin.Coroutines.IContinuation? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='CodeBasedAuthorizationProvider']/method[@name='requestAuthorization' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation&lt;? super ? extends kotlin.Unit&gt;']]"
		[global::Android.Runtime.Register ("requestAuthorization-0E7RQCE", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetRequestAuthorization_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Mag.Core.ICodeBasedAuthorizationProviderInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? RequestAuthorization (string? code, string? state, global::Kotlin.Coroutines.IContinuation? p2);
		
	}
}

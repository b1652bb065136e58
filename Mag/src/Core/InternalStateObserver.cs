using System;
using Android.Runtime;

namespace Mag.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='InternalStateObserver']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/InternalStateObserver", "", "Mag.Core.IInternalStateObserverInvoker")]
	public interface IInternalStateObserver : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='InternalStateObserver']/method[@name='stateTransition' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("stateTransition", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetStateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Mag.Core.IInternalStateObserverInvoker, Mag.Core.Android")]
		void StateTransition (string? stateMachine, string? fromState, string? toState, string? reason, global::Java.Lang.Throwable? cause);
		
	}
}

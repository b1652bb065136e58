using System;
using Android.Runtime;

namespace Mag.Network {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.network']/interface[@name='NetworkEngine']"
	[Register ("nl/teltarex/mag/network/NetworkEngine", "", "Mag.Network.INetworkEngineInvoker")]
	public interface INetworkEngine : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.network']/interface[@name='NetworkEngine']/method[@name='httpRequest' and count(parameter)=2 and parameter[1][@type='nl.teltarex.mag.network.NetworkRequest'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super nl.teltarex.mag.network.NetworkResponse&gt;']]"
		[Register ("httpRequest", "(Lnl/teltarex/mag/network/NetworkRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetHttpRequest_Lnl_teltarex_mag_network_NetworkRequest_Lkotlin_coroutines_Continuation_Handler:Mag.Network.INetworkEngineInvoker, Mag.Core.Android")]
		unsafe global::Java.Lang.Object? HttpRequest (global::Mag.Network.NetworkRequest? networkRequest, global::Kotlin.Coroutines.IContinuation? p1);
		
	}
}

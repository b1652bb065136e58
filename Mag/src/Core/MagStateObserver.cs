using Android.Runtime;

namespace Mag.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagStateObserver']"
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/MagStateObserver", "", "Mag.Core.IMagStateObserverInvoker")]
	public interface IMagStateObserver : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.core']/interface[@name='MagStateObserver']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.core.MagState']]"
		[global::Android.Runtime.Register ("onStateChanged", "(Lnl/teltarex/mag/core/MagState;)V", "GetOnStateChanged_Lnl_teltarex_mag_core_MagState_Handler:Mag.Core.IMagStateObserverInvoker, Mag.Core.Android")]
		void OnStateChanged (global::Mag.Core.MagState? newState);
		
	}
}

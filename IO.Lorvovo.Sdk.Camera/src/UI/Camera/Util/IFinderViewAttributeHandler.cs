/*
 * Binds a Java interface so that managed code can read one integer finder view id from it; warning
 * 1591 about missing XML docs is silenced until the matching restore.
 */
#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.Camera.Util {
	/// <java-name>
	/// io/lorvovo/sdk/ui/camera/util/FinderViewAttributeHandler
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/camera/util/FinderViewAttributeHandler", "", "IO.Lorvovo.Sdk.UI.Camera.Util.IFinderViewAttributeHandlerInvoker")]
	public interface IFinderViewAttributeHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// getFinderViewId
		/// </java-name>
		int FinderViewId {
			// The JNI signature "()I" means the Java getter takes no arguments and returns an int;
			// its handler is found by name on the invoker type in the Lorvovo.SDK.Base assembly.
			[global::Android.Runtime.Register ("getFinderViewId", "()I", "GetGetFinderViewIdHandler:IO.Lorvovo.Sdk.UI.Camera.Util.IFinderViewAttributeHandlerInvoker, Lorvovo.SDK.Base")] get;
		}
	}
}

#pragma warning restore 1591

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {

	/// <java-name>
	/// io/lorvovo/sdk/camera/autosnapping/ResettablePredicate
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/ResettablePredicate", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicateInvoker")]
	public interface IResettablePredicate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Resets the predicate to initial state</para>
		/// </summary>
		/// <java-name>
		/// reset
		/// </java-name>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IResettablePredicateInvoker, Lorvovo.SDK.Base")]
		void Reset ();
	}
}

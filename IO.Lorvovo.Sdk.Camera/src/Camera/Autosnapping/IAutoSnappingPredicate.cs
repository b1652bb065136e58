namespace IO.Lorvovo.Sdk.Camera.Autosnapping {

	/// <java-name>
	/// io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingPredicate", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAutoSnappingPredicate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Checks the predicate</para>
		/// </summary>
		/// <java-name>
		/// checkState
		/// </java-name>
		[global::Android.Runtime.Register ("checkState", "(Ljava/lang/Object;)Z", "GetCheckState_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingPredicateInvoker, Lorvovo.SDK.Base")]
		bool CheckState (global::Java.Lang.Object param);
	}
}

namespace Lansavan.OkHttp {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='lansavan.okhttp']/class[@name='Resource']"
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "13.1.99.67")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='lansavan.okhttp']/class[@name='Resource.Attribute']"
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "13.1.99.67")]
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
	}
}

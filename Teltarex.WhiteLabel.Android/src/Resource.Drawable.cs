#pragma warning disable 1591

namespace Teltarex.WhiteLabel.Android {
	
	public partial class Resource {
		
		/// <summary>Values of the app's drawable resources (read by name, as the notification icon is).</summary>
		public partial class Drawable {
			
			// aapt resource value: 0x7F080000
			public static int ic_notification = 2131230720;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591

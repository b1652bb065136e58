#pragma warning disable 1591

namespace Teltarex.WhiteLabel.Android {
	
	
	// Teltarex.WhiteLabel.Android.Resource
	public partial class Resource {
		
		public partial class Styleable {
			
			private Styleable () {
			}
		}
		
		public class Xml {
			
			// aapt resource value: 0x7F140000
			public const int auto_backup_rules = 2132017152;
			
			// aapt resource value: 0x7F140001
			public const int file_paths = 2132017153;
			
			// aapt resource value: 0x7F140002
			public const int image_share_filepaths = 2132017154;
			
			// aapt resource value: 0x7F140003
			public const int microsoft_maui_essentials_fileprovider_file_paths = 2132017155;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591

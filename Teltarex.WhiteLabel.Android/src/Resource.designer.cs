#pragma warning disable 1591

namespace Teltarex.WhiteLabel.Android {
    /// <summary>Auto-generated class with resource types for the app. Does not include resources in referenced libraries.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.99.67")]
    public partial class Resource {
        /// <summary>Auto-generated class with values of attribute resources.</summary>
        public class Attribute {
            static Attribute() { global::Android.Runtime.ResourceIdManager.UpdateIdValues(); }
            private Attribute() { }
        }
        
        /// <summary>Auto-generated class with values of boolean resources.</summary>
        public class Boolean {
            /// <summary>The bool value</summary>
            public const int abc_action_bar_embed_tabs = 2131034112;
            
            /// <summary>The bool value</summary>
            public const int abc_config_actionMenuItemAllCaps = 2131034113;
            
            /// <summary>The bool value</summary>
            public const int barcode_confirmation_dialog_button_filled = 2131034114;
            
            /// <summary>The bool value</summary>
            public const int config_materialPreferenceIconSpaceReserved = 2131034115;
            
            /// <summary>The bool value</summary>
            public const int license_plate_confirmation_dialog_button_filled = 2131034116;
            
            /// <summary>The bool value</summary>
            public const int mtrl_btn_textappearance_all_caps = 2131034117;
            
            static Boolean() { global::Android.Runtime.ResourceIdManager.UpdateIdValues(); }
            private Boolean() { }
        }
    }
}
#pragma warning restore 1591

/*
 * Lets .NET code carry the Java annotation com.velrara.util.ExternalNameAware, with its
 * explanation element exposed as Explanation.
 */
using System;

namespace Com.Velrara.Util {
    [global::Android.Runtime.Annotation ("com.velrara.util.ExternalNameAware")]
    public class ExternalNameAwareAttribute : Attribute {
        [global::Android.Runtime.Register ("explanation")]
        public string Explanation { get; set; }
    }
}

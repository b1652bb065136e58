/*
 * Lets code naming ConfigFlagsConsts still build: it inherits every ConfigFlags constant under the
 * same Java class name and cannot be created.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.Util {
    [Register ("com/velrara/util/ConfigFlags", DoNotGenerateAcw = true)]
    [Obsolete ("Use the 'ConfigFlags' type. This type will be removed in a future release.")]
    public abstract class ConfigFlagsConsts : ConfigFlags {
        private ConfigFlagsConsts ()
        {
        }
    }
}

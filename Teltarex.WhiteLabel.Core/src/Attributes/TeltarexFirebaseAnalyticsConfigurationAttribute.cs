/*
 * Makes Firebase Analytics skip its configuration on iOS: SkipConfigureFunc checks the running
 * platform each time it is called.
 */
using Zaldenia.Core.Firebase.Analytics.Attributes;
using Microsoft.Maui.Devices;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    public class TeltarexFirebaseAnalyticsConfigurationAttribute : FirebaseAnalyticsConfigurationAttribute
    {
        public TeltarexFirebaseAnalyticsConfigurationAttribute()
        {
            SkipConfigureFunc = () => DeviceInfo.Platform == DevicePlatform.iOS;
        }
    }
}

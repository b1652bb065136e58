/*
 * Fills the inherited App Center key settings from an AppEnvironmentController resolved through
 * the MvvmCross IoC container, so that controller must be registered before this attribute is
 * constructed.
 */
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.AppCenter.Attributes;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    public class TeltarexAppcenterConfigurationAttribute : AppcenterConfigurationAttribute
    {
        public TeltarexAppcenterConfigurationAttribute()
        {
            // Live returns early with both keys set to the live key and no KeyFunc.
            if (AppEnvironmentController.Environment == Environment.Live)
            {
                AppcenterKey = Mvx.IoCProvider.Resolve<AppEnvironmentController>().AppCenterKey;
                DebugAppcenterKey = Mvx.IoCProvider.Resolve<AppEnvironmentController>().AppCenterKey;
                return;
            }

            DebugAppcenterKey = Mvx.IoCProvider.Resolve<AppEnvironmentController>().DebugAppCenterKey;
            // Because KeyFunc is a lambda, it reads the environment when it is called, not at
            // construction. Aliases follow their values: Lab and Debug give the test key, and
            // Staging or any other non-Live, non-Test value gives the accept key.
            KeyFunc = () => AppEnvironmentController.Environment switch
            {
                Environment.Live => Mvx.IoCProvider.Resolve<AppEnvironmentController>().AppCenterKey,
                Environment.Test => Mvx.IoCProvider.Resolve<AppEnvironmentController>().TestAppCenterKey,
                _ => Mvx.IoCProvider.Resolve<AppEnvironmentController>().AcceptAppCenterKey
            };
        }
    }
}

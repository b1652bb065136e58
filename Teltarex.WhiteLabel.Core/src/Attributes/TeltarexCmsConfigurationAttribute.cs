/*
 * Sets up the CMS attribute with no types passed to the base and authentication disabled. It
 * builds the URL lazily by appending "/Account/" to the CmsUrl of the resolved controller.
 */
using System;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.Attributes;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    public class TeltarexCmsConfigurationAttribute : CmsConfigurationAttribute
    {
        public TeltarexCmsConfigurationAttribute() : base(Array.Empty<Type>())
        {
            DisableAuthentication = true;
            CmsUrlFunc = () => Mvx.IoCProvider.Resolve<AppEnvironmentController>().CmsUrl + "/Account/";
        }
    }
}

/*
 * Push-info request carrying the platform and a registration id. PushApiParser checks Validate
 * before posting it.
 */
using System;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Common;

namespace Zaldenia.Core.SAL.BL.Notifications
{
    using static BaseCmsModule<CmsConfigurationAttribute>;

    public class FetchInfoRequest : BaseRequest
    {
        public string Platform { get; } = CmsUtils.GetPlatform();

        public string RegistrationId { get; set; }


        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Always passes while authentication is enabled. Only with authentication disabled
            // must RegistrationId be non-blank.
            return !Configuration.DisableAuthentication || !String.IsNullOrWhiteSpace(this.RegistrationId);
        }
    }
}

/*
 * Request and response shapes for push-notification registration, registration lookup and test
 * pushes.
 */
using Zaldenia.Core.Attributes;

namespace Zaldenia.Core.SAL.BL.Notifications;

public class FetchInfoResponse : BaseResponse
{
    public string RegistrationId { get; set; }
    public string[] Tags { get; set; }
    public DateTime? ExpirationTime { get; set; }
    public string ETag { get; set; }
}

public class SendTestPushRequest : BaseRequest
{
    public string Title { get; set; }
    public string Body { get; set; }
    public IEnumerable<string> Tags { get; set; }
    public override bool Validate()
    {
        // With authentication disabled, a test push must name at least one tag, and null Tags
        // counts as none. With authentication enabled, every request passes.
        if (BaseCmsModule<CmsConfigurationAttribute>.Configuration.DisableAuthentication)
            return Tags?.Any() ?? false;

        return true;
    }
}

public class UpdateRequest : BaseRequest
{
    /// <summary>
    /// The platform is captured once when the request is constructed and cannot be reassigned.
    /// </summary>
    public string Platform { get; } = Common.CmsUtils.GetPlatform();
    public string RegistrationId { get; set; }
    public string DeviceToken { get; set; }
    public string OldDeviceToken { get; set; }
    public bool NotificationsEnabled { get; set; }
    public IEnumerable<string> Tags { get; set; }

    public override bool Validate()
    {
        // Only DeviceToken is checked; a null, empty or whitespace token fails, and the other
        // fields are not validated.
        if (string.IsNullOrWhiteSpace(DeviceToken)) return false;

        return true;
    }
}

public class UpdateResponse : BaseResponse
{
    public string RegistrationId { get; set; }
}

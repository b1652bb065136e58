/*
 * Holds success and failure counts plus a list of per-device results, each read from a JSON key
 * with the same name as its property.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Notifications {
    public class SendNotificationResponse {
        public int Success { get; set; }
        public int Failure { get; set; }
        public List<NotificationDeviceResult> Results { get; set; }
    }
}

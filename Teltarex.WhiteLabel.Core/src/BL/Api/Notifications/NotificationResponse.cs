/*
 * Holds the types used to read notification JSON: one result per device, error entries, and a
 * response whose success is derived from its error list.
 */
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Notifications {
    public class NotificationDeviceResult {
        public string ApplicationPlatform { get; set; }
        public string PnsHandle { get; set; }
        public string RegistrationId { get; set; }
        public string Outcome { get; set; }
    }

    public class NotificationError {
        [JsonProperty (PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty (PropertyName = "context")]
        public string Context { get; set; }

        [JsonProperty (PropertyName = "herkomst")]
        public string Origin { get; set; }

        [JsonProperty (PropertyName = "foutmelding")]
        public string Message { get; set; }
    }

    public class NotificationResponse {
        [JsonProperty (PropertyName = "Fouten")]
        public List<NotificationError> Errors { get; set; }

        /// <summary>
        /// True when the error list is absent (null) or empty. A single error entry makes it false.
        /// </summary>
        public bool IsSuccess => Errors == null || !Errors.Any ();
    }
}

/*
 * Turns a device's notification settings into one Base64 string. It concatenates the id, the
 * token, the enabled flag and each tag, then encodes the text as UTF-32.
 */
using MoreLinq;
using System;
using System.Linq;
using System.Text;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class NotificationSettingsHelper
    {
        public string DeviceId { get; set; }
        public string DeviceToken { get; set; }
        public bool NotificationsEnabled { get; set; }
        public string[] Tags { get; set; }

        public string ToHash()
        {
            StringBuilder path = new StringBuilder();
            path.Append(DeviceId);
            path.Append(DeviceToken);
            path.Append(NotificationsEnabled.ToString());
            // Null Tags are skipped. Tags are joined with no separator, so the tags ["ab"] and
            // ["a","b"] produce the same string.
            Tags?.ForEach(x => path.Append(x));
            // UTF-32 takes four bytes per character, so 10 characters become 40 bytes, which
            // become 56 Base64 characters.
            return Convert.ToBase64String(Encoding.UTF32.GetBytes(path.ToString()));
        }
    }
}

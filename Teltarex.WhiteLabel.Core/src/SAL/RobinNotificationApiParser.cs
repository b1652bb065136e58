/*
 * Sends push notification settings and debug pushes as JSON POST bodies built from string-keyed
 * dictionaries. UpdateNotifications creates or updates the device installation and adds the
 * platform, tags and old device id only when they apply. SendTestNotification asks the server to
 * push a test message to the given tags.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Notifications;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using System.Collections.Generic;
using Microsoft.Maui.Devices;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class RobinNotificationApiParser : BaseApiParser, IRobinNotificationApiParser
    {

        public async Task<NotificationResponse> UpdateNotifications(string deviceId, string deviceToken, bool pushEnabled, string[] tags, string oldDeviceId = null)
        {

			var parameters = new Dictionary<string, object>
			{
				{ "DeviceId", deviceId },
				{ "PnsHandle", deviceToken },
				{ "EnablePush", pushEnabled }
			};

			// Platform is sent as "A" or "I"; on any other platform the key is left out.
			if (DeviceInfo.Platform == DevicePlatform.Android)
			{
				parameters.Add("Platform", "A");
			}
			else if (DeviceInfo.Platform == DevicePlatform.iOS)
			{
				parameters.Add("Platform", "I");
			}

			// Tags are sent only when push is enabled.
			if (pushEnabled)
			{
				parameters.Add("Tags", tags);
			}

			// A null or blank old id is left out of the body.
			if (!string.IsNullOrWhiteSpace(oldDeviceId))
			{
				parameters.Add("OldDeviceId", oldDeviceId); 
			}

			// A null result becomes an empty NotificationResponse, so callers never get null from
			// this method.
			return await Invoke<NotificationResponse>(new MagHttpRequest("voorkeuren/v2/api/pushnotification/createorupdateinstallation")
			{
				Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
				HttpMethod = HttpMethod.Post
			}) ?? new NotificationResponse();
        }

		public async Task<SendNotificationResponse> SendTestNotification(string[] tags, string action, string detailId = "")
		{

			var parameters = new Dictionary<string, object>
			{
				{
					"NotificationPayLoad",
					new Dictionary<string, object>
					{
						{ "Action", action },
						{ "DetailId", detailId },
						{ "Title", "Test push" },
						{ "Body", "Dit is een test push met actie " + action }
					}
				},
				{ "Tags", tags }
			};

			// Unlike UpdateNotifications, a null result is returned as it is.
			return await Invoke<SendNotificationResponse>(new MagHttpRequest("voorkeuren/v2/api/pushnotification/senddebug")
			{
				Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
				HttpMethod = HttpMethod.Post
			});
		}
	}
}

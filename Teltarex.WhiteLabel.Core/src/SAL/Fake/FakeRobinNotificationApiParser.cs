/*
 * Answers notification calls without making any request. Both methods finish at once after
 * awaiting Task.CompletedTask and branch on the inherited ShouldReturnSuccess flag. They report
 * failure in different ways: UpdateNotifications returns an Errors list in its response, while
 * SendTestNotification throws a 501 MagApiNotSuccessException. Callers must handle both forms.
 */
using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Api.Notifications;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeRobinNotificationApiParser : BaseFakeApiParser, IRobinNotificationApiParser
    {
        public async Task<NotificationResponse> UpdateNotifications(string deviceId, string deviceToken, bool pushEnabled, string[] tags, string oldDeviceId = null)
        {
            await Task.CompletedTask;

            if (ShouldReturnSuccess)
            {
                return new NotificationResponse();
            }
            else
            {
                // No exception is thrown here, so callers detect failure only by the single
                // NotificationError in Errors.
                return new NotificationResponse
                {
                    Errors = new List<NotificationError> {
                        new NotificationError { Message = "Something went wrong" }
                    }
                };
            }
        }

        public async Task<SendNotificationResponse> SendTestNotification(string[] tags, string action, string detailId = "")
        {
            await Task.CompletedTask;

            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new Xamarin.Mag.MagHttpResponse
                {
                    StatusCode = 501,
                });
            }
            else
            {
                // On success the counts are zero and Results is empty, whatever tags or action are
                // passed.
                return new SendNotificationResponse
                {
                    Success = 0,
                    Failure = 0,
                    Results = new List<NotificationDeviceResult>()
                };
            }
        }
    }
}

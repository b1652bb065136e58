/*
 * Turns each HTTP call reported through Log or LogException into one App Center Analytics event.
 * Both entry points funnel into InternalLog, which splits the request path into endpoint, version
 * and operation, classifies the outcome and sends the event with a property dictionary. Deriving
 * from Java.Lang.Object lets the instance be handed to Java-side code.
 */
using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Java.Lang;
using Java.Net;
using Javax.Net.Ssl;
using Java.Util.Concurrent;
using MvvmCross;
using Lansavan.OkHttp;
using Microsoft.AppCenter.Analytics;
using Xamarin.Mag;
using XamarinRequest = Square.OkHttp3.Request;
using XamarinResponse = Square.OkHttp3.Response;
using Duration = System.TimeSpan;

namespace Teltarex.WhiteLabel.Android.Base.Controllers;

public class NetworkLoggerController : Java.Lang.Object, INetworkLogger, ILogger
{
    /// <summary>
    /// Both controllers are resolved from the MvvmCross container on every read, not cached.
    /// </summary>
    private MagController MagController => Mvx.IoCProvider.Resolve<MagController>();
    private LogController LogController => Mvx.IoCProvider.Resolve<LogController>();
    
    public void Log(XamarinRequest request, long duration, XamarinResponse response) => InternalLog(request, duration, response);

    public void LogException(XamarinRequest request, long duration, Java.Lang.Exception exception) => InternalLog(request, duration, exception: exception);
    
    private void InternalLog(XamarinRequest request, long duration, XamarinResponse? response = null, System.Exception? exception = null)
    {
        try
        {
            var url = request.Url();
            var endPoint = url?.EncodedPath() ?? string.Empty;
            // Uses a Deconstruct extension on string. Any of the three parts may come back null,
            // which is why the code below uses ?. and ??.
            var (endPointPart, version, operation) = endPoint;
            // RESULT reflects only whether an exception was passed, so a response with code 500
            // still logs SUCCESS and puts 500 under HTTPCODE.
            var result = "success";
            if (exception != null)
            {
                result = "exception";
                switch (exception)
                {
                    case SocketTimeoutException:
                        result = "timeout";
                        break;
                    case SSLPeerUnverifiedException:
                        result = "ssl_pinning_failed";
                        break;
                    case CancellationException:
                        result = "cancelled";
                        break;
                }
            }

            // For example, a path of /v1/users gives the event name "API /V1/USERS".
            var eventName = $"API {endPoint}".ToUpper();
            var logData = new Dictionary<string, string>
            {
                { "SESSION", LogController.AppCenterSession },
                { "EVENT_TYPE", "API" },
                { "METHOD", request.Method()?.ToUpper() ?? string.Empty },
                { "ENDPOINT", endPointPart?.ToUpper() ?? string.Empty },
                { "VERSION", version ?? string.Empty },
                { "OPERATION", operation?.ToUpper() ?? string.Empty },
                { "URL", $"{url?.Scheme()}://{url?.Host()}{endPoint}".ToLower() },
                { "RESULT", result.ToUpper() },
                { "HTTPCODE", response?.Code().ToString() ?? string.Empty },
                { "DURATION", duration.ToString() },
            };

            Analytics.TrackEvent(eventName, logData);
        }
        catch (System.Exception ex)
        {
            AppData.TrackError(ex);
        }
    }
}

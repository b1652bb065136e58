/*
 * Turns a failed Mag HTTP response into an exception that keeps the response, its status code and
 * the endpoint it called.
 */
using System;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.BL.Exceptions
{
    public class MagApiNotSuccessException : Exception
    {
        public string Endpoint { get; set; }

        public int StatusCode { get; }
        public MagHttpResponse HttpResponse { get; }

        public MagApiNotSuccessException(MagHttpResponse response)
            : base($"Api returned with status code {response.StatusCode}")
        {
            HttpResponse = response;
            // An absolute URL is cut down to its path and query, so the host is dropped; any other
            // value is kept as given.
            this.Endpoint = Uri.TryCreate(response.Url, UriKind.Absolute, out var uri) ? uri.PathAndQuery : response.Url;
            this.StatusCode = response.StatusCode;
        }
    }
}

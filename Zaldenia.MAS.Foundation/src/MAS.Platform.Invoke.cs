/*
 * Sends gateway requests through the platform SDK and turns its responses and failures into the
 * library's own response and exception types. The plain invoke and the multipart post both build
 * the SDK request from the caller's request, await the SDK call, then hand the raw response to
 * HandleResponse. HandleResponse decides how to read the body from the requested response type.
 * SDK exceptions go to HandleException. Other exceptions are wrapped with the request endpoint.
 * GetErrorResponse and GetMagError pull the error body and the x-mag-error header out of a failed
 * response, and each returns null instead of throwing.
 */
using System;
using System.Threading.Tasks;
using ManasFoundationBL = Zaldenia.MAS.Foundation.BL;

namespace Zaldenia.MAS.Foundation
{
    public partial class MAS
    {
        private static async Task<ManasFoundationBL.MASResponse<TResponse>> PlatformInvokeAsync<TResponse>(ManasFoundationBL.MASRequest request)
        {
            try
            {
                // The handler maps the library request onto the SDK request object. The SDK call
                // is awaited inside the try so that its exceptions reach the catches below.
                var res = await Com.CA.Mas.Foundation.MAS.InvokeAsync(new Handlers.InvokeRequestHandler<TResponse>(request).GetRequest());
                return HandleResponse<TResponse>(res);
            }
            catch (Com.CA.Mas.Foundation.MASException masException)
            {
                // Both branches of HandleException throw a MASInvokeException, so the return below
                // is not reached.
                HandleException(request, masException);
                return default;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the endpoint, including one raised while
                // building the request or while converting the body in HandleResponse.
                throw new ManasFoundationBL.Exceptions.MASInvokeException(request.Endpoint, ex);
            }
        }

        /// <summary>
        /// Follows the same flow as PlatformInvokeAsync, but MultiPartHandler also converts the
        /// form content, which is posted together with the request.
        /// </summary>
        private static async Task<ManasFoundationBL.MASResponse<TResponse>> PlatformPostMultiPartForm<TResponse>(ManasFoundationBL.MASMultiPartRequest request)
        {
            try
            {
                var masRequest = new Handlers.InvokeRequestHandler<TResponse>(request).GetRequest();
                var masMultiPart = new Handlers.MultiPartHandler(request).GetMultiPart();

                // A new listener is created for each post and passed to the SDK along with the
                // form.
                var progressListener = new Listeners.ProgressListener();

                var masResponse = await Com.CA.Mas.Foundation.MAS.PostMultiPartFormAsync(masRequest, masMultiPart, progressListener);

                return HandleResponse<TResponse>(masResponse);
            }
            catch (Com.CA.Mas.Foundation.MASException masException)
            {
                HandleException(request, masException);
                return default;
            }
            catch (Exception ex)
            {
                throw new ManasFoundationBL.Exceptions.MASInvokeException(request.Endpoint, ex);
            }
        }

        private static ManasFoundationBL.MASResponse<TResponse> HandleResponse<TResponse>(Com.CA.Mas.Foundation.IMASResponse masResponse)
        {
            // The status code is always copied; only the body depends on TResponse.
            var response = new ManasFoundationBL.MASResponse<TResponse>
            {
                StatusCode = masResponse.ResponseCode
            };

            // For EmptyResponse the body is not read at all, which is how the untyped Invoke and
            // PostMultiPartForm keep just the status code.
            if (typeof(TResponse) == typeof(ManasFoundationBL.EmptyResponse))
            {
                response.Response = default;
            }
            else if (typeof(TResponse) == typeof(byte[]))
            {
                // For byte[], the raw body content is returned without looking at its type.
                response.Response = (TResponse)(object)masResponse.Body.GetRawContent();
            }
            else
            {
                switch (masResponse.Body.Content)
                {
                    // A text body is returned as a .NET string, so TResponse must be string or
                    // object here. Any other TResponse makes the cast throw, and the outer catch
                    // wraps that as a MASInvokeException.
                    case Java.Lang.String content:
                        response.Response = (TResponse)(object)content.ToString();
                        break;
                    case Org.Json.JSONObject content:
                        // A JSON object is written back to text and deserialized into TResponse
                        // with Json.NET.
                        response.Response = Newtonsoft.Json.JsonConvert.DeserializeObject<TResponse>(content.ToString() ?? string.Empty);
                        break;
                    // Any other content type, and null content, leaves the response empty
                    // (default).
                    default:
                        response.Response = default;
                        break;
                }
            }

            return response;
        }

        private static void HandleException(ManasFoundationBL.MASRequest request, Com.CA.Mas.Foundation.MASException masException)
        {
            // The error details are only read when the SDK's inner exception is a
            // TargetApiException.
            switch (masException.InnerException)
            {
                case Com.CA.Mas.Core.Error.TargetApiException targetApiException:
                    var errorResponse = targetApiException.Response;
                    var errorMsg = GetErrorResponse(errorResponse);
                    var magError = GetMagError(errorResponse);

                    // The status code is null when the error carries no response. The error text
                    // and the MAG error header are attached when they can be read.
                    throw new ManasFoundationBL.Exceptions.MASInvokeException(request.Endpoint, errorResponse?.ResponseCode, errorMsg, masException) { MagError = magError };
                default:
                    throw new ManasFoundationBL.Exceptions.MASInvokeException(request.Endpoint, masException);
            }
        }

        private static string GetMagError(Com.CA.Mas.Foundation.IMASResponse errorResponse)
        {
            try
            {
                // A null response, null headers or a missing header all give null.
                if (!(errorResponse?.Headers?.ContainsKey("x-mag-error") ?? false))
                    return null;

                // All entries of the x-mag-error header are joined into one comma-separated
                // string.
                return string.Join(",", errorResponse.Headers["x-mag-error"]);
            }
            catch (Exception)
            {
                // Any failure while reading headers gives null, so that building the exception
                // never fails here.
                return null;
            }
        }

        private static string GetErrorResponse(Com.CA.Mas.Foundation.IMASResponse errorResponse)
        {
            try
            {
                if (errorResponse?.Body?.Content is null)
                    return null;

                var contentObject = errorResponse.Body.Content;

                // Only a text or JSON-object body is turned into a message; any other content type
                // gives null.
                return contentObject switch
                {
                    Java.Lang.String content => content.ToString(),
                    Org.Json.JSONObject content => content.ToString(),
                    _ => null,
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

/*
 * Exception for a failed call, carrying the endpoint, an optional HTTP status and the raw error
 * body, with a message built from endpoint, status and the inner exception's message.
 */
using System;

namespace Zaldenia.MAS.Foundation.BL.Exceptions
{
    public class MASInvokeException : Exception
    {
        public string Endpoint { get; set; }
        public int? StatusCode { get; }
        public string ErrorResponse { get; }
        public string MagError { get; set; }

        public MASInvokeException(string endpoint, int? statusCode, string errorResponse, Exception ex) :
            base($"APIException: {endpoint} ({statusCode}); {ex.Message}", ex)
        {
            Endpoint = endpoint;
            StatusCode = statusCode;
            ErrorResponse = errorResponse;
        }

        /// <summary>
        /// Used when no status or response body is known; StatusCode and ErrorResponse stay null.
        /// </summary>
        public MASInvokeException(string endpoint, Exception ex) : base($"Exception: {endpoint}; {ex.Message}", ex)
        {
            Endpoint = endpoint;
        }
    }
}

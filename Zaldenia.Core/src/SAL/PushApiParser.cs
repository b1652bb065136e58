/*
 * Posts push-notification requests to the CMS push endpoint, whose URL is derived from the CMS
 * URL. Each public call goes through GetResponse. GetResponse validates the request, serializes
 * it, and then either signs it and posts to an endpoint suffixed with the authentication id, or
 * posts it unsigned when authentication is disabled. The reply is deserialized into the response
 * type. Failures other than validation are tracked and returned as a response with Success false.
 */
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Exceptions;
using Zaldenia.Core.SAL.BL;
using Zaldenia.Core.SAL.BL.Notifications;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace Zaldenia.Core.SAL
{
    using static BaseCmsModule<CmsConfigurationAttribute>;

    public class PushApiParser
    {
        private static PushApiParser _instance { get; set; }

        public PushApiParser()
        {
            _instance = this;
        }

        private string PushUrl
        {
            get => Configuration.CmsUrl.ToLower().Replace("/account", "/push");

        }
        /// <summary>
        /// Runs once during static initialization, while _instance is still null, so it always
        /// builds a new parser. Later constructions replace _instance but leave Instance unchanged.
        /// </summary>
        public static PushApiParser Instance = _instance ?? new PushApiParser();


        /// <summary>
        /// Fetches the information.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref="NotAuthenticatedException"></exception>
        public virtual Task<FetchInfoResponse> FetchInfo(FetchInfoRequest request) => GetResponse<FetchInfoResponse>(nameof(FetchInfo), request);

        /// <summary>
        /// Updates the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref="NotAuthenticatedException"></exception>
        public virtual Task<UpdateResponse> Update(UpdateRequest request) => GetResponse<UpdateResponse>(nameof(Update), request);

        /// <summary>
        /// Sends the test push.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref="NotAuthenticatedException"></exception>
        public virtual Task<BaseResponse> SendTestPush(SendTestPushRequest request) => GetResponse<BaseResponse>(nameof(SendTestPush), request);

        /// <summary>
        /// Gets the response.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref="NotAuthenticatedException"></exception>
        protected virtual async Task<T> GetResponse<T>(string endpoint, BaseRequest request)
            where T : BaseResponse, new()
        {
            // This check sits outside the try, so a validation failure reaches the caller as an
            // exception instead of becoming a Success=false response.
            if (!request.Validate())
                throw new PushValidationFailedException();

            try
            {
                var requestString = JsonConvert.SerializeObject(request);

                string result;
                if (!Configuration.DisableAuthentication)
                {
                    // The result of Authenticate is ignored here. Signing below tries again and
                    // throws if authentication still fails, and the catch turns that into a failed
                    // response.
                    if (!Cms.IsAuthenticated)
                        await Cms.Authenticate();

                    requestString = await GetAuthenticatedRequestString(requestString);

                    // Authenticated calls post to "{endpoint}/{AuthenticationId}" under the push
                    // URL, for example "FetchInfo/abc".
                    result = await Cms.PostString(PushUrl, $"{endpoint}/{Cms.AuthenticationId}", requestString);
                }
                else
                {
                    result = await Cms.PostString(PushUrl, endpoint ?? "", requestString);
                }

                // A failed post yields an empty string, and Json.NET deserializes that to null.
                // The caller then gets null rather than a Success=false object.
                return JsonConvert.DeserializeObject<T>(result);
            }
            catch (Exception ex)
            {
                Modules.AppCenter?.TrackError(ex);

                return new T { Success = false };
            }
        }

        /// <summary>
        /// Gets the authenticated request string.
        /// </summary>
        /// <param name="requestString">The request string.</param>
        /// <returns></returns>
        protected virtual async Task<string> GetAuthenticatedRequestString(string requestString)
        {
            // The body is one JSON string made of the signed authentication id, a '|', and the
            // already serialized request, with the request JSON escaped inside it. For example,
            // signature "S" and request {"a":1} give "S|{\"a\":1}".
            return JsonConvert.SerializeObject($"{await Cms.SignRequest(Cms.AuthenticationId)}|{requestString}");
        }
    }
}

/*
 * Translates a BL.MASRequest into an SDK IMASRequest through MASRequestBuilder, with TResponse
 * deciding how the reply body is parsed. The constructor creates the builder from the endpoint
 * path alone. GetRequest then applies headers, the public flag, the grant flow, the request body
 * and the response body type in that order and builds. Each step changes the same Builder field,
 * so calling GetRequest again applies every setting to that builder a second time.
 */
using System.Linq;
using Android.Net;
using Uri = Android.Net.Uri;
using Com.CA.Mas.Foundation;
using MoreLinq;
using Org.Json;

namespace Zaldenia.MAS.Foundation.Handlers
{
    internal class InvokeRequestHandler<TResponse>
    {
        private BL.MASRequest Request { get; set; }
        private MASRequestBuilder Builder { get; set; }

        public InvokeRequestHandler(BL.MASRequest request)
        {
            Request = request;
            Builder = new MASRequestBuilder(GetEndpoint());
        }

        private Uri GetEndpoint()
        {
            Uri.Builder builder = new Uri.Builder();
            // The endpoint is appended as an already encoded path, so callers must encode it; no
            // scheme or host is set here.
            builder.AppendEncodedPath(Request.Endpoint);
            return builder.Build()!;
        }

        private void SetHeaders()
        {
            if (Request.Headers is not null && Request.Headers.Any())
            {
                Request.Headers.ForEach(header => Builder.Header(header.Key, header.Value));
            }
        }

        private void SetPublic()
        {
            if (Request.IsPublic)
            {
                Builder.SetPublic();
            }
        }

        private void SetGrantFlow()
        {
            if (!Request.GrantFlow.HasValue)
            {
                return;
            }

            // Any value other than Password, that is ClientCredentials, selects the
            // client-credential flow.
            if (Request.GrantFlow.Value == Common.GrantFlow.Password)
            {
                Builder.Password();
            }
            else
            {
                Builder.ClientCredential();
            }
        }

        private void SetRequestBody()
        {
            // Multipart requests leave the builder with no body and no verb set here.
            if (Request is BL.MASMultiPartRequest)
            {
                return;
            }

            MASRequestBody? body = null;
            if (Request is BL.MASJsonRequest jsonRequest)
            {
                body = GetJsonRequestBody(jsonRequest);
            }

            // Get falls to the default case and sets nothing; the other verbs pass the body, which
            // is null when no JSON was produced.
            switch (Request.Method)
            {
                case Common.HttpMethod.Post:
                    Builder.Post(body);
                    break;
                case Common.HttpMethod.Put:
                    Builder.Put(body);
                    break;
                case Common.HttpMethod.Delete:
                    Builder.Delete(body);
                    break;
                case Common.HttpMethod.Patch:
                    Builder.Patch(body);
                    break;
                default:
                    break;
            }
        }

        private MASRequestBody? GetJsonRequestBody(BL.MASJsonRequest jsonRequest)
        {
            string? json = jsonRequest.GetJson();
            // Null, empty or blank JSON gives no body; other text must parse as a JSON object, so
            // a serialized array or scalar makes JSONObject throw.
            if (!string.IsNullOrWhiteSpace(json))
            {
                var jsonObject = new JSONObject(json);
                return MASRequestBody.JsonBody(jsonObject);
            }

            return null;
        }

        private void SetResponseBody()
        {
            // byte[] gets a raw byte body, string and EmptyResponse get a text body, and every
            // other type gets a JSON body.
            if (typeof(TResponse) == typeof(byte[]))
            {
                Builder.ResponseBody(MASResponseBody.ByteArrayBody());
                return;
            }

            if (typeof(TResponse) == typeof(string) || typeof(TResponse) == typeof(BL.EmptyResponse))
            {
                Builder.ResponseBody(MASResponseBody.StringBody());
                return;
            }

            Builder.ResponseBody(MASResponseBody.JsonBody());
        }

        public IMASRequest GetRequest()
        {
            SetHeaders();
            SetPublic();
            SetGrantFlow();
            SetRequestBody();
            SetResponseBody();

            return Builder.Build();
        }
    }
}

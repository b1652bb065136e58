/*
 * Serves patient transport API replies from local fake data instead of the network. List calls go
 * through InvokeList with a fake request. The request flow replays numbered JSON resources chosen
 * from the question id, with a separate set for edits. StartRequest and StartEditRequest set
 * IsEdit and return the first step. Later ContinueRequest calls keep using that mode until the
 * next start.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.Api.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Newtonsoft.Json;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakePatientTransportApiParser : BaseFakeApiParser, IPatientTransportApiParser
    {
        private List<TransportAuthorization> TransportAuthorizations { get; set; }
        /// <summary>
        /// Chooses between the edit and the new-request set of JSON resources that ContinueRequest
        /// loads.
        /// </summary>
        public bool IsEdit { get; set; }

        public async Task<List<PatientTransportInsured>> GetInsuredForRequest()
        {
            return await InvokeList<PatientTransportInsured>(new MagFakeHttpRequest(false));
        }
        public async Task<ContinueResponse> StartRequest(RelationRequest request)
        {
            IsEdit = false;
            return await ContinueRequest(null);
        }
        public async Task<ContinueResponse> StartEditRequest(EditRequest request)
        {
            IsEdit = true;
            return await ContinueRequest(null);
        }

        public async Task<ContinueResponse> ContinueRequest(ContinueRequest request)
        {
            await Task.CompletedTask;
            // When ShouldReturnSuccess is off, every request step fails with a 501 Not Implemented
            // response.
            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = (int)HttpStatusCode.NotImplemented });
            }

            // Starts pass null and get step 0; otherwise the next step is loaded, e.g. QuestionId
            // 2 loads step 3.
            int randomQuestion = request == null ? 0 : request.QuestionId + 1;

            // Builds names such as ContinueResponse_Edit_3 in edit mode or ContinueResponse_3
            // otherwise.
            byte[] responseData = GetJson($"{nameof(ContinueResponse)}{(IsEdit ? "_Edit" : string.Empty)}_{randomQuestion}");
            string responseString = responseData is null ? null : System.Text.Encoding.UTF8.GetString(responseData);

            // A missing or blank resource gives null, which the controller turns into
            // DataNotLoadedException.
            return string.IsNullOrWhiteSpace(responseString) ? null : JsonConvert.DeserializeObject<ContinueResponse>(responseString);
        }

        public async Task<List<PointOfInterest>> SearchPoi(string searchString)
        {
            return await InvokeList<PointOfInterest>(new MagFakeHttpRequest(false));
        }

        public async Task<List<PatientTransportInsured>> GetInsured()
        {
            return await InvokeList<PatientTransportInsured>(new MagFakeHttpRequest(false));
        }
        public async Task<List<TransportAuthorization>> GetAuthorizations(RelationRequest request)
        {
            // In this demo mode authorizations come back as an empty list instead of from fake
            // data.
            if (LoginController.DemoModusActive == DemoMode.LoginUnavalable)
            {
                return new List<TransportAuthorization>();
            }
            return await InvokeList<TransportAuthorization>(new MagFakeHttpRequest(false));
        }
    }
}

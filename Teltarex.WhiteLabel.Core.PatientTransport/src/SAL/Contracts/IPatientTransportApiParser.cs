/*
 * Async contract for the patient transport service: listing insured people and authorizations,
 * searching points of interest, and a question session that StartRequest or StartEditRequest opens
 * and ContinueRequest advances, each returning a ContinueResponse.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Requests;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;
using EditRequest = Teltarex.WhiteLabel.Core.BL.API.Requests.EditRequest;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    public interface IPatientTransportApiParser
    {
        Task<List<PatientTransportInsured>> GetInsuredForRequest();

        Task<ContinueResponse> StartRequest(RelationRequest request);

        Task<ContinueResponse> ContinueRequest(ContinueRequest request);

        Task<ContinueResponse> StartEditRequest(EditRequest request);

        Task<List<PointOfInterest>> SearchPoi(string searchString);

        Task<List<PatientTransportInsured>> GetInsured();

        Task<List<TransportAuthorization>> GetAuthorizations(RelationRequest request);
    }
}

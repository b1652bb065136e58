/*
 * Calls the backend for patient transport data through the shared Mag request pipeline. Each
 * method builds one request on a fixed relative path. The request flow and the point-of-interest
 * search go to the verwerkingen service, while insured and authorization lookups go to
 * zorgverbruik. Lookups without a body use GET, and calls with a body POST it as JSON. Invoke or
 * InvokeList parse each reply, which is returned as it comes, so null and empty handling is left
 * to the controller.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Api.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class PatientTransportApiParser : BaseApiParser, IPatientTransportApiParser
    {
        public async Task<List<PatientTransportInsured>> GetInsuredForRequest()
        {
            // Uses a different service and path than GetInsured below, although both return
            // insured lists.
            return await InvokeList<PatientTransportInsured>(new MagHttpRequest("verwerkingen/v2/api/MachtigingenVervoer/Verzekerden") { HttpMethod = HttpMethod.Get });
        }
        public async Task<ContinueResponse> StartRequest(RelationRequest request)
        {
            return await Invoke<ContinueResponse>(new MagHttpRequest("verwerkingen/v2/api/MachtigingenVervoer/StartAanvraag") { HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<RelationRequest>(request) });
        }
        public async Task<ContinueResponse> ContinueRequest(ContinueRequest request)
        {
            return await Invoke<ContinueResponse>(new MagHttpRequest("verwerkingen/v2/api/MachtigingenVervoer/VervolgAanvraag") { HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<ContinueRequest>(request) });
        }
        public async Task<List<PointOfInterest>> SearchPoi(string searchString)
        {
            // Escaping keeps symbols in the search text from breaking the query string, e.g. "a&b"
            // becomes a%26b. A null search string throws here.
            string encodedInput = System.Uri.EscapeDataString(searchString);
            return await InvokeList<PointOfInterest>(new MagHttpRequest("verwerkingen/v2/api/MachtigingenVervoer/ZoekPOI?search=" + encodedInput) { HttpMethod = HttpMethod.Get });
        }
        public async Task<List<PatientTransportInsured>> GetInsured()
        {
            return await InvokeList<PatientTransportInsured>(new MagHttpRequest("zorgverbruik/v2/api/Zorgmachtigingen/OphalenVervoersmachtigingVerzekerden") { HttpMethod = HttpMethod.Get });
        }
        public async Task<List<TransportAuthorization>> GetAuthorizations(RelationRequest request)
        {
            // The relation number is sent in a POST body instead of in the URL.
            return await InvokeList<TransportAuthorization>(new MagHttpRequest("zorgverbruik/v2/api/Zorgmachtigingen/OphalenVervoersmachtigingen") { HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<RelationRequest>(request) });
        }

        public async Task<ContinueResponse> StartEditRequest(EditRequest request)
        {
            // Returns the same ContinueResponse type as StartRequest, built from the EditRequest
            // body.
            return await Invoke<ContinueResponse>(new MagHttpRequest("verwerkingen/v2/api/MachtigingenVervoer/StartWijziging") { HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<EditRequest>(request) });
        }
    }
}

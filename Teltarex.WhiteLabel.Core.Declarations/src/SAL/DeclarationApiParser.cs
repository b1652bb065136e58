/*
 * Maps each declaration call of IDeclarationApiParser onto one HTTP request to the backend. Each
 * method builds a relative path, an HTTP method and, for most POSTs, a JSON body, then passes the
 * request to the inherited Invoke, InvokeList or InvokeRaw. The endpoints fall into three groups:
 * the submission flow under declaratiebeheerrobin, status calls under declaratiestatusrobin, and
 * restitution and insured-person reads under documenten and zorgverbruik. The class keeps no state
 * of its own. The submission calls are tied together by the nota id in StartDeclarationResponse
 * and the file id in PostFileResponse, which the later calls take as arguments.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Requests;
using Teltarex.WhiteLabel.Core.SAL.Responses;
using MvvmCross;
using Newtonsoft.Json;
using Xamarin.Mag;
using DemoMode = Teltarex.WhiteLabel.Core.DemoMode;
using FileType = Teltarex.WhiteLabel.Core.FileType;

namespace Teltarex.WhiteLabel.Core.SAL
{

    public class DeclarationApiParser : BaseApiParser, IDeclarationApiParser
    {
        /// <summary>
        /// Resolved from the IoC container on every read, not cached. If the resolved controller is
        /// null, the label is null.
        /// </summary>
        private string Label => Mvx.IoCProvider.Resolve<AppEnvironmentController>()?.RobinLabel;

        /// <summary>
        /// Plain GET with no body; the reply carries only a status string.
        /// </summary>
        public async Task<AvailableResponse> IsRobinAvailable()
        {
            return await Invoke<AvailableResponse>(new MagHttpRequest("declaratiebeheerrobin/v1/kdm/aanbieden_bestand/beschikbaar")
            {
                HttpMethod = HttpMethod.GET
            });
        }

        /// <summary>
        /// Opens a new submission and returns the nota id used by PostFile, DeleteFile,
        /// StartProcessDeclaration and CancelDeclaration.
        /// </summary>
        public async Task<StartDeclarationResponse> StartDeclaration(int attempt, string previousKey)
        {
            // Keys are the backend's field names. The label is read at call time, the origin and
            // version are fixed literals, and attempt is passed through unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"merk", Label},
                {"herkomst", "WLAM"},
                {"pogingNummer", attempt},
                {"versie", 3}
            };

            // Null, empty and whitespace-only keys are all treated as no previous attempt. For
            // example, attempt 1 with null sends four fields, while attempt 2 with a key sends
            // five.
            if (!string.IsNullOrWhiteSpace(previousKey))
            {
                parameters.Add("notaIDVoorgaandePoging", previousKey);
            }

            return await Invoke<StartDeclarationResponse>(new MagHttpRequest("declaratiebeheerrobin/v1/kdm/aanbieden_bestand/start_indienen")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters)
            });
        }

        /// <summary>
        /// The bytes are sent as a Base64 string inside JSON, so the body is about a third larger
        /// than the file. FileType.Pdf is sent as "pdf" (its enum name lowercased), and every other
        /// FileType is sent as "jpg".
        /// </summary>
        public async Task<PostFileResponse> PostFile(string notaId, byte[] file, FileType type)
        {
            return await Invoke<PostFileResponse>(new MagHttpRequest("declaratiebeheerrobin/v1/kdm/aanbieden_bestand/bestand")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<PostFileRequest>(new PostFileRequest()
                {
                    File = Convert.ToBase64String(file),
                    FileType = @type == FileType.Pdf ? type.ToString().ToLower() : "jpg",
                    NotaId = notaId
                })
            });
        }

        /// <summary>
        /// Removes one uploaded file, identified by the id from PostFileResponse, from the nota.
        /// </summary>
        public async Task<DeleteFileResponse> DeleteFile(string notaId, string fileId)
        {
            return await Invoke<DeleteFileResponse>(new MagHttpRequest("declaratiebeheerrobin/v1/kdm/aanbieden_bestand/verwijder_bestand")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<DeleteFileRequest>(new DeleteFileRequest()
                {
                    NotaId = notaId,
                    FileId = fileId
                })
            });
        }

        /// <summary>
        /// Hands the nota and the file ids to be kept to the backend for processing.
        /// </summary>
        public async Task<StartProcessDeclarationResponse> StartProcessDeclaration(string notaId, string[] fileIds)
        {
            return await Invoke<StartProcessDeclarationResponse>(new MagHttpRequest("declaratiebeheerrobin/v1/kdm/aanbieden_bestand/start_verwerking")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<StartProcessDeclarationRequest>(new StartProcessDeclarationRequest()
                {
                    NotaId = notaId,
                    Files = fileIds
                })
            });
        }

        /// <summary>
        /// Takes the same nota id and file id array as StartProcessDeclaration, but posts them to
        /// the cancel endpoint.
        /// </summary>
        public async Task<CancelDeclarationResponse> CancelDeclaration(string notaId, string[] fileIds)
        {
            return await Invoke<CancelDeclarationResponse>(new MagHttpRequest("declaratiebeheerrobin/v1/kdm/aanbieden_bestand/annuleer_declaratie")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<CancelDeclarationRequest>(new CancelDeclarationRequest()
                {
                    NotaId = notaId,
                    Files = fileIds
                })
            });
        }

        /// <summary>
        /// POST with a parameterless JSON body, read back as a list.
        /// </summary>
        public async Task<List<RestitutionDeclaration>> GetRestitutionDeclarations()
        {
            return await InvokeList<RestitutionDeclaration>(new MagHttpRequest($"documenten/v2/api/restitutiedeclaraties")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody()
            });
        }

        /// <summary>
        /// Fetches one restitution declaration by its key, which is sent as the single body field
        /// "DeclaratieKey".
        /// </summary>
        public async Task<RestitutionDeclarationDetail> GetRestitutionDeclaration(string declarationKey)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "DeclaratieKey", declarationKey }
            };

            return await Invoke<RestitutionDeclarationDetail>(new MagHttpRequest($"zorgverbruik/v2/api/restitutiedeclaraties/restitutiedeclaratie")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters)
            });
        }

        /// <summary>
        /// Needs both the declaration key and the relation number; the lines come back as a list.
        /// </summary>
        public async Task<List<RestitutionDeclarationLine>> GetRestitutionDeclarationLines(string declarationKey, string relationNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "Relatienummer", relationNumber },
                { "DeclaratieKey", declarationKey }
            };
            return await InvokeList<RestitutionDeclarationLine>(new MagHttpRequest($"zorgverbruik/v2/api/restitutiedeclaraties/restitutiedeclaratie/regels")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters)
            });
        }

        /// <summary>
        /// Narrows GetRestitutionDeclarationLines to one line by adding its "Sleutel" key to the
        /// same two fields.
        /// </summary>
        public async Task<RestitutionDeclarationLineDetail> GetRestitutionDeclarationDetail(string declarationKey, string relationNumber, string key)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "Sleutel", key },
                { "Relatienummer", relationNumber },
                { "DeclaratieKey", declarationKey }
            };

            return await Invoke<RestitutionDeclarationLineDetail>(new MagHttpRequest($"zorgverbruik/v2/api/restitutiedeclaraties/restitutiedeclaratie/details")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters)
            });
        }

        /// <summary>
        /// Returns the attachment as raw bytes rather than a deserialized object.
        /// </summary>
        public async Task<byte[]> GetRestitutionDeclarationFile(string declarationKey)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "DeclaratieKey", declarationKey }
            };

            // InvokeRaw is used here so the response body is taken as it is, with no JSON mapping.
            var response = await InvokeRaw<MagHttpResponse>(new MagHttpRequest($"documenten/v2/api/restitutiedeclaratie/bijlage")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters)
            });
            return response.Body;
        }

        /// <summary>
        /// The label is concatenated into the query string as it stands. A null label yields
        /// "merk=" with an empty value, because string concatenation treats null as empty.
        /// </summary>
        public async Task<GetOpenDeclarationsResponse> GetOpenDeclarations()
        {
            return await Invoke<GetOpenDeclarationsResponse>(new MagHttpRequest("declaratiestatusrobin/v1/kdm/declaraties/openstaand?merk=" + Label)
            {
                HttpMethod = HttpMethod.GET
            });
        }

        public async Task<DeclarationStatusResponse> GetDeclarationStatus(string notaId)
        {
            // The nota id is concatenated into the query string as it stands, with no encoding
            // step.
            return await Invoke<DeclarationStatusResponse>(new MagHttpRequest("declaratiestatusrobin/v1/kdm/declaraties/status?notaID=" + notaId)
            {
                HttpMethod = HttpMethod.GET
            });
        }

        /// <summary>
        /// The caller builds the request, and it is serialized as the body without change.
        /// </summary>
        public async Task<FeedbackReceivedResponse> SendFeedbackReceived(SendFeedbackReceivedRequest request)
        {
            return await Invoke<FeedbackReceivedResponse>(new MagHttpRequest("declaratiestatusrobin/v1/kdm/declaraties/terugkoppeling_ontvangen")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<SendFeedbackReceivedRequest>(request)
            });
        }

        /// <summary>
        /// GET read as a list of insured persons.
        /// </summary>
        public async Task<List<DeclarationInsured>> GetInsured()
        {
            return await InvokeList<DeclarationInsured>(new MagHttpRequest("zorgverbruik/v2/api/submitclaims/InsuredPersons")
            {
                HttpMethod = HttpMethod.GET
            });
        }

        /// <summary>
        /// Sends the extra data the backend asked for (see DeclarationStatusResponse.DataRequests).
        /// The reply uses the same status mapping as a status check.
        /// </summary>
        public async Task<SendRequestedDataResponse> SendRequestedData(SendRequestedDataRequest request)
        {
            return await Invoke<SendRequestedDataResponse>(new MagHttpRequest("declaratiestatusrobin/v1/kdm/declaraties/aanvullen_gegevens")
            {
                HttpMethod = HttpMethod.POST,
                Body = new MagHttpJsonBody<SendRequestedDataRequest>(request)
            });
        }
    }
}

/*
 * Declares the asynchronous service calls for declarations and extends IBaseApiParser. Each call
 * returns a typed response, a list, or raw bytes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.SAL.Requests;
using Teltarex.WhiteLabel.Core.SAL.Responses;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts;

public interface IDeclarationApiParser : IBaseApiParser
{
    /// <summary>
    /// Returns an AvailableResponse, while the controller's IsRobinAvailable returns bool.
    /// </summary>
    Task<AvailableResponse> IsRobinAvailable();

    /// <summary>
    /// previousKey has no default here, unlike the controller's overload.
    /// </summary>
    Task<StartDeclarationResponse> StartDeclaration(int attempt, string previousKey);

    Task<PostFileResponse> PostFile(string notaId, byte[] file, FileType type);

    Task<DeleteFileResponse> DeleteFile(string notaId, string fileId);

    Task<StartProcessDeclarationResponse> StartProcessDeclaration(string notaId, string[] fileIds);

    /// <summary>
    /// Needs the file ids as well as the notaId.
    /// </summary>
    Task<CancelDeclarationResponse> CancelDeclaration(string notaId, string[] fileIds);
    Task<GetOpenDeclarationsResponse> GetOpenDeclarations();
    Task<List<RestitutionDeclaration>> GetRestitutionDeclarations();
    Task<RestitutionDeclarationDetail> GetRestitutionDeclaration(string declarationKey);
    /// <summary>
    /// Lookups narrow in steps: declaration key, then relation number, then line key.
    /// </summary>
    Task<List<RestitutionDeclarationLine>> GetRestitutionDeclarationLines(string declarationKey, string relationNumber);
    Task<RestitutionDeclarationLineDetail> GetRestitutionDeclarationDetail(string declarationKey, string relationNumber, string key);
    Task<byte[]> GetRestitutionDeclarationFile(string declarationKey);
    Task<DeclarationStatusResponse> GetDeclarationStatus(string notaId);
    /// <summary>
    /// Takes a request object, where the controller passes notaId and status separately.
    /// </summary>
    Task<FeedbackReceivedResponse> SendFeedbackReceived(SendFeedbackReceivedRequest request);
    Task<List<DeclarationInsured>> GetInsured();
    Task<SendRequestedDataResponse> SendRequestedData(SendRequestedDataRequest request);
}

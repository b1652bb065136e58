/*
 * Declares a controller contract that extends IFileDownloadHandler with mutable declaration state
 * and asynchronous declaration calls. The state covers a pending DeclarationToSend, a handling
 * string, cached StartDeclarationResponses, and the times and flags of shown dialogs. ClearCache
 * and DeleteUserData are its reset points. File calls address a DeclarationToSend by file name,
 * while server calls address a declaration by its notaId string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.SAL.Responses;

namespace Teltarex.WhiteLabel.Core.Controllers;

public interface IDeclarationController : IFileDownloadHandler
{
    DeclarationToSend PendingDeclaration { set; get; }
    string HandlingDeclaration { set; get; }
    Task<bool> IsRobinAvailable();
    /// <summary>
    /// Only a getter is declared, so callers read the list but cannot replace it.
    /// </summary>
    List<StartDeclarationResponse> StartDeclarationResponses { get; }
    void ClearCache();
    Task<string> AddImage(DeclarationToSend declaration, byte[] image);
    Task<string> AddPdf(DeclarationToSend declaration, byte[] pdf);
    Task<bool> RemoveFile(DeclarationToSend declaration, string fileName);
    Task<byte[]> GetFileBytes(DeclarationToSend declaration, string fileName);
    Task<DeclarationStatusResponse> GetDeclarationStatus(string notaId);
    Task<FeedbackReceivedResponse> SendFeedbackReceived(string notaId, string receivedStatus);

    DateTime LastShowedWizard { get; set; }
    DateTime LastShowedDeclarationNotificationDialog { get; set; }
    bool HasTriedToDeclare { get; set; }
    bool ShowedRatingDialog { get; set; }
    void DeleteUserData();

    Task<List<DeclarationInsured>> GetInsured();
    Task<SendRequestedDataResponse> SendRequestedData(string notaId, RequestedData[] requestedData);
    /// <summary>
    /// Takes only notaId, whereas IDeclarationApiParser.CancelDeclaration also needs file ids.
    /// </summary>
    Task<CancelDeclarationResponse> CancelDeclaration(string notaId);
    /// <summary>
    /// Synchronous, unlike the calls around it: it maps the exception to a string code.
    /// </summary>
    string GetRobinErrorCode(MagApiNotSuccessException magApiNotSuccessException);
    /// <summary>
    /// previousKey defaults to null, so callers may omit it.
    /// </summary>
    Task<StartDeclarationResponse> StartDeclaration(int attempt, string previousKey = null);
    Task<PostFileResponse> PostFile(string notaId, byte[] file, FileType fileType);
    Task<DeleteFileResponse> DeleteFile(string notaId, string fileId);
    Task<StartProcessDeclarationResponse> StartProcessDeclaration(string notaId, string[] fileIds);
}

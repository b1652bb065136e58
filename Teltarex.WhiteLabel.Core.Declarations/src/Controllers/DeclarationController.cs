using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Requests;
using Teltarex.WhiteLabel.Core.SAL.Responses;
using Zaldenia.Core.DL;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    /// <summary>
    /// Keeps the declaration being put together (its files live in the app's file store) and
    /// passes every Robin call of a claim to the declaration API, remembering per nota the file
    /// ids uploaded so far.
    /// </summary>
    public class DeclarationController : BaseController, IDeclarationController
    {
        /// <summary>
        /// Every stored declaration file starts with this, so the user's files can be found and
        /// removed together.
        /// </summary>
        private const string FilePrefix = "Declaration_";

        private const string PdfMarker = "#PDF";
        private const string ImageMarker = "#JPG";

        private readonly List<StartDeclarationResponse> _startDeclarationResponses = new List<StartDeclarationResponse>();

        private IDeclarationApiParser Api => GetService<IDeclarationApiParser>();

        public event EventHandler OnFileDownloaded;

        public DeclarationToSend PendingDeclaration { get; set; }

        /// <summary>
        /// The nota id of the claim that is being handled now; null when none is.
        /// </summary>
        public string HandlingDeclaration { get; set; }

        /// <summary>
        /// A copy, taken under the lock, of the claims started in this session.
        /// </summary>
        public List<StartDeclarationResponse> StartDeclarationResponses
        {
            get
            {
                lock (_startDeclarationResponses)
                {
                    return _startDeclarationResponses.ToList();
                }
            }
        }

        public DateTime LastShowedWizard
        {
            get => Settings.Get(nameof(LastShowedWizard), DateTime.MinValue);
            set => Settings.Set(nameof(LastShowedWizard), value);
        }

        public DateTime LastShowedDeclarationNotificationDialog
        {
            get => Settings.Get(nameof(LastShowedDeclarationNotificationDialog), DateTime.MinValue);
            set => Settings.Set(nameof(LastShowedDeclarationNotificationDialog), value);
        }

        public bool HasTriedToDeclare
        {
            get => Settings.Get(nameof(HasTriedToDeclare), false);
            set => Settings.Set(nameof(HasTriedToDeclare), value);
        }

        public bool ShowedRatingDialog
        {
            get => Settings.Get(nameof(ShowedRatingDialog), false);
            set => Settings.Set(nameof(ShowedRatingDialog), value);
        }

        #region Files

        public Task<string> AddImage(DeclarationToSend declaration, byte[] image)
        {
            return AddFile(declaration, image, ImageMarker);
        }

        public Task<string> AddPdf(DeclarationToSend declaration, byte[] pdf)
        {
            return AddFile(declaration, pdf, PdfMarker);
        }

        /// <summary>
        /// Stores the bytes under a new name and adds that name to the declaration. The marker in
        /// the name tells later readers (FileHelper.FileType) whether it is a PDF or an image.
        /// </summary>
        private async Task<string> AddFile(DeclarationToSend declaration, byte[] bytes, string marker)
        {
            if (declaration == null)
                throw new ArgumentNullException(nameof(declaration));

            if (bytes == null || bytes.Length == 0)
                return null;

            var fileName = $"{FilePrefix}{declaration.Id}_{Guid.NewGuid():N}{marker}";

            await FileBase.SaveFile(bytes, fileName);

            lock (declaration.Files)
            {
                declaration.Files.Add(fileName);
            }

            return fileName;
        }

        /// <summary>
        /// Only names that belong to the declaration are removed, so another declaration's file
        /// is never touched.
        /// </summary>
        public async Task<bool> RemoveFile(DeclarationToSend declaration, string fileName)
        {
            if (declaration == null || string.IsNullOrWhiteSpace(fileName))
                return false;

            bool removed;

            lock (declaration.Files)
            {
                removed = declaration.Files.Remove(fileName);
            }

            if (!removed)
                return false;

            await FileBase.DeleteFile(fileName);

            return true;
        }

        public async Task<byte[]> GetFileBytes(DeclarationToSend declaration, string fileName)
        {
            if (declaration == null || string.IsNullOrWhiteSpace(fileName))
                return null;

            lock (declaration.Files)
            {
                if (!declaration.Files.Contains(fileName))
                    return null;
            }

            return await FileBase.GetImage(fileName);
        }

        public void FileDownloaded()
        {
            OnFileDownloaded?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Robin

        /// <summary>
        /// Robin takes uploads only while it reports RobinAvailableStatus ("Ok"); a failed check
        /// counts as unavailable.
        /// </summary>
        public async Task<bool> IsRobinAvailable()
        {
            try
            {
                var response = await Api.IsRobinAvailable();

                return string.Equals(response?.Status, DeclarationConstants.RobinAvailableStatus, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);

                return false;
            }
        }

        /// <summary>
        /// The response is kept, so the files posted under its nota id can be handed back on
        /// processing or cancelling.
        /// </summary>
        public async Task<StartDeclarationResponse> StartDeclaration(int attempt, string previousKey = null)
        {
            var response = await Api.StartDeclaration(attempt, previousKey) ?? throw new Exceptions.DataNotLoadedException();

            if (string.IsNullOrWhiteSpace(response.NotaId))
                throw new Exceptions.DataNotLoadedException();

            lock (_startDeclarationResponses)
            {
                _startDeclarationResponses.RemoveAll(q => q.NotaId == response.NotaId);
                _startDeclarationResponses.Add(response);
            }

            return response;
        }

        public async Task<PostFileResponse> PostFile(string notaId, byte[] file, FileType fileType)
        {
            if (string.IsNullOrWhiteSpace(notaId))
                throw new ArgumentNullException(nameof(notaId));

            if (file == null || file.Length == 0)
                throw new ArgumentNullException(nameof(file));

            var response = await Api.PostFile(notaId, file, fileType) ?? throw new Exceptions.DataNotLoadedException();

            if (!string.IsNullOrWhiteSpace(response.FileId))
                GetStartDeclarationResponse(notaId)?.AddFile(response.FileId);

            return response;
        }

        public async Task<DeleteFileResponse> DeleteFile(string notaId, string fileId)
        {
            if (string.IsNullOrWhiteSpace(notaId))
                throw new ArgumentNullException(nameof(notaId));

            if (string.IsNullOrWhiteSpace(fileId))
                throw new ArgumentNullException(nameof(fileId));

            var response = await Api.DeleteFile(notaId, fileId);

            GetStartDeclarationResponse(notaId)?.RemoveFile(fileId);

            return response;
        }

        public async Task<StartProcessDeclarationResponse> StartProcessDeclaration(string notaId, string[] fileIds)
        {
            if (string.IsNullOrWhiteSpace(notaId))
                throw new ArgumentNullException(nameof(notaId));

            return await Api.StartProcessDeclaration(notaId, fileIds ?? Array.Empty<string>()) ?? throw new Exceptions.DataNotLoadedException();
        }

        /// <summary>
        /// Cancels with the files posted under this nota; the nota is forgotten afterwards.
        /// </summary>
        public async Task<CancelDeclarationResponse> CancelDeclaration(string notaId)
        {
            if (string.IsNullOrWhiteSpace(notaId))
                throw new ArgumentNullException(nameof(notaId));

            var startResponse = GetStartDeclarationResponse(notaId);

            var response = await Api.CancelDeclaration(notaId, startResponse?.Files ?? Array.Empty<string>());

            lock (_startDeclarationResponses)
            {
                _startDeclarationResponses.RemoveAll(q => q.NotaId == notaId);
            }

            return response;
        }

        public async Task<DeclarationStatusResponse> GetDeclarationStatus(string notaId)
        {
            if (string.IsNullOrWhiteSpace(notaId))
                throw new ArgumentNullException(nameof(notaId));

            return await Api.GetDeclarationStatus(notaId) ?? throw new Exceptions.DataNotLoadedException();
        }

        public async Task<FeedbackReceivedResponse> SendFeedbackReceived(string notaId, string receivedStatus)
        {
            if (string.IsNullOrWhiteSpace(notaId))
                throw new ArgumentNullException(nameof(notaId));

            return await Api.SendFeedbackReceived(new SendFeedbackReceivedRequest
            {
                NotaId = notaId,
                ReceivedStatus = receivedStatus
            });
        }

        public async Task<SendRequestedDataResponse> SendRequestedData(string notaId, RequestedData[] requestedData)
        {
            if (string.IsNullOrWhiteSpace(notaId))
                throw new ArgumentNullException(nameof(notaId));

            return await Api.SendRequestedData(new SendRequestedDataRequest
            {
                NotaId = notaId,
                RequestedData = requestedData ?? Array.Empty<RequestedData>()
            });
        }

        /// <summary>
        /// A null list from the API becomes an empty list.
        /// </summary>
        public async Task<List<DeclarationInsured>> GetInsured()
        {
            return await Api.GetInsured() ?? new List<DeclarationInsured>();
        }

        /// <summary>
        /// The code of the first error in the Robin error body; null when the body has none or is
        /// not a Robin error.
        /// </summary>
        public string GetRobinErrorCode(MagApiNotSuccessException magApiNotSuccessException)
        {
            try
            {
                var body = magApiNotSuccessException?.HttpResponse?.GetStringBody();

                if (string.IsNullOrWhiteSpace(body))
                    return null;

                var errorResponse = JsonConvert.DeserializeObject<RobinErrorResponse>(body);

                return errorResponse?.Errors?.FirstOrDefault(q => !string.IsNullOrWhiteSpace(q?.Code))?.Code;
            }
            catch (Exception e)
            {
                AppData.TrackError(e);

                return null;
            }
        }

        private StartDeclarationResponse GetStartDeclarationResponse(string notaId)
        {
            lock (_startDeclarationResponses)
            {
                return _startDeclarationResponses.LastOrDefault(q => q.NotaId == notaId);
            }
        }

        #endregion

        /// <summary>
        /// Forgets the claims started in this session.
        /// </summary>
        public override void ClearCache()
        {
            lock (_startDeclarationResponses)
            {
                _startDeclarationResponses.Clear();
            }
        }

        /// <summary>
        /// Forgets everything kept for the user: the pending declaration and its stored files, the
        /// claim in hand, and the wizard/dialog bookkeeping.
        /// </summary>
        public void DeleteUserData()
        {
            PendingDeclaration = null;
            HandlingDeclaration = null;

            ClearCache();

            LastShowedWizard = DateTime.MinValue;
            LastShowedDeclarationNotificationDialog = DateTime.MinValue;
            HasTriedToDeclare = false;
            ShowedRatingDialog = false;

            FileBase.DeleteAllFiles(FilePrefix, false).ContinueWith(t =>
            {
                if (t.IsFaulted)
                    AppData.TrackError(t.Exception);
            });
        }
    }
}

/*
 * Implements the declaration interface without network access, returning canned data through the
 * inherited Invoke and InvokeList with MagFakeHttpRequest, plus artificial delays. Two counters
 * kept on the instance script a sequence. FilesPosted, reset by StartDeclaration, makes the second
 * and third PostFile after a start fail. StatusAttempts makes GetDeclarationStatus report
 * "Ontvangen" five times before each canned status. Some methods also branch on
 * LoginController.DemoModusActive or ShouldReturnSuccess.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Teltarex.WhiteLabel.Core.SAL.Requests;
using Teltarex.WhiteLabel.Core.SAL.Responses;
using Xamarin.Mag;
using DemoMode = Teltarex.WhiteLabel.Core.DemoMode;
using FileType = Teltarex.WhiteLabel.Core.FileType;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeDeclarationApiParser : BaseFakeApiParser, IDeclarationApiParser
    {
        /// <summary>
        /// Counts the "Ontvangen" replies already given. It is shared by all nota ids because it
        /// lives on the instance.
        /// </summary>
        private int StatusAttempts { get; set; }
        /// <summary>
        /// Counts PostFile calls since the last StartDeclaration. DeleteFile does not lower it.
        /// </summary>
        private int FilesPosted { get; set; }

        protected override bool UseCoreNamespace => false;

        public async Task<AvailableResponse> IsRobinAvailable()
        {
            return await Invoke<AvailableResponse>(new MagFakeHttpRequest());
        }

        public async Task<StartDeclarationResponse> StartDeclaration(int attempt, string previousKey)
        {
            await Task.Delay(500);
            // Restarts the upload failure script, so each new declaration sees the same pattern.
            FilesPosted = 0;

            return await Invoke<StartDeclarationResponse>(new MagFakeHttpRequest());
        }

        
        public async Task<PostFileResponse> PostFile(string notaId, byte[] file, FileType type)
        {
            // Incremented before the checks, so the first call sees 1 and succeeds.
            FilesPosted++;

            // The second upload fails with 501 and carries a canned error body.
            if (FilesPosted == 2)
            {
                var json = GetJson<RobinErrorResponse>();
                throw new MagApiNotSuccessException(new MagHttpResponse()
                {
                    StatusCode = 501,
                    Body = json
                });
            }

            // The third upload fails with 501 and no body. The fourth and later uploads succeed.
            if (FilesPosted == 3)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse()
                {
                    StatusCode = 501
                });
            }

            return await Invoke<PostFileResponse>(new MagFakeHttpRequest());
        }

        public async Task<DeleteFileResponse> DeleteFile(string notaId, string fileId)
        {
            await Task.Delay(500);
            return await Invoke<DeleteFileResponse>(new MagFakeHttpRequest());
        }

        public async Task<StartProcessDeclarationResponse> StartProcessDeclaration(string notaId, string[] fileIds)
        {
            await Task.Delay(500);
            return await Invoke<StartProcessDeclarationResponse>(new MagFakeHttpRequest());
        }

        public async Task<CancelDeclarationResponse> CancelDeclaration(string notaId, string[] fileIds)
        {
            return await Invoke<CancelDeclarationResponse>(new MagFakeHttpRequest());
        }

        public async Task<GetOpenDeclarationsResponse> GetOpenDeclarations()
        {
            return null;
        }

        public async Task<List<RestitutionDeclaration>> GetRestitutionDeclarations()
        {
            // The filled demo mode shows no restitution declarations, and no canned data is read.
            if (LoginController.DemoModusActive == DemoMode.Filled)
            {
                return new List<RestitutionDeclaration>();
            }

            return await InvokeList<RestitutionDeclaration>(new MagFakeHttpRequest());
        }

        public Task<RestitutionDeclarationDetail> GetRestitutionDeclaration(string declarationKey)
        {
            return Invoke<RestitutionDeclarationDetail>(new MagFakeHttpRequest());
        }

        public Task<List<RestitutionDeclarationLine>> GetRestitutionDeclarationLines(string declarationKey, string relationNumber)
        {
            return InvokeList<RestitutionDeclarationLine>(new MagFakeHttpRequest());
        }

        public Task<RestitutionDeclarationLineDetail> GetRestitutionDeclarationDetail(string declarationKey, string relationNumber, string key)
        {
            return  Invoke<RestitutionDeclarationLineDetail>(new MagFakeHttpRequest());
        }

        public async Task<byte[]> GetRestitutionDeclarationFile(string declarationKey)
        {
           // Fails before the delay when the base says not to succeed. Otherwise the call waits
           // 200 ms and returns the canned PDF bytes.
           if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse()
                {
                    StatusCode = 501
                });
            }

            await Task.Delay(200);
            return GetPdf();
        }

        public async Task<DeclarationStatusResponse> GetDeclarationStatus(string notaId)
        {
            // Calls 1 to 5 answer "Ontvangen", which BaseStatusResponse maps to Received.
            if (StatusAttempts < 5)
            {
                StatusAttempts++;
                return new DeclarationStatusResponse() { InternalStatus = "Ontvangen" };
            }

            // The sixth call resets the counter and returns the canned status, so the pattern
            // repeats every six calls.
            StatusAttempts = 0;

            var response = await Invoke<DeclarationStatusResponse>(new MagFakeHttpRequest());
            

            // In filled demo mode the canned status is overwritten with "Geaccepteerd", which maps
            // to Accepted. The null check avoids a dereference when there is no canned data.
            if (LoginController.DemoModusActive == DemoMode.Filled && response != null)
            {
                response.InternalStatus = "Geaccepteerd";
            }

            return response;
        }

        public async Task<FeedbackReceivedResponse> SendFeedbackReceived(SendFeedbackReceivedRequest request)
        {
            return await Invoke<FeedbackReceivedResponse>(new MagFakeHttpRequest());
        }

        public async Task<List<DeclarationInsured>> GetInsured()
        {
            return await InvokeList<DeclarationInsured>(new MagFakeHttpRequest());
        }

        public async Task<SendRequestedDataResponse> SendRequestedData(SendRequestedDataRequest request)
        {
            // A 2000 ms delay before the canned reply.
            await Task.Delay(2000);

            return await Invoke<SendRequestedDataResponse>(new MagFakeHttpRequest());
        }
    }
}

/*
 * Keeps the locally stored CMS files in step with the server and fetches CMS images. DownloadFiles
 * first makes sure a "file" update record, a "file" update-device record and file rows exist,
 * running a CMS sync if any are missing. If the update record's EditDate is newer than the stored
 * LastDownloadedFiles value, it downloads every file through DownloadFile. It then reads each file
 * back by Id and downloads it again when that read fails or returns nothing. GetImage separately
 * fetches image bytes over HTTP from the CMS upload directory.
 */
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.DL;
using static Zaldenia.Core.Modules;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class FileController : BaseController
    {
        /// <summary>
        /// Stored in Settings; it reads DateTime.MinValue until first set, so the first edit date
        /// compared against it will normally trigger a full download.
        /// </summary>
        public DateTime LastDownloadedFiles
        {
            get { return Settings.TryGet<DateTime>("LastDownloadedFiles", DateTime.MinValue); }
            set { Settings.Set<DateTime>("LastDownloadedFiles", value); }
        }

        public async Task DownloadFiles()
        {
            //only download every time when update row is changed

            DataCache.ClearCache();

            // The table name is compared in lower case, so "File" and "FILE" also match.
            var localDataCache = DataCache.GetItems<Zaldenia.Core.BL.Update>().FirstOrDefault(c => c.Table.ToLower().Equals("file"));
            var localDataCacheDevice = DataCache.GetItems<Zaldenia.Core.BL.UpdateDevice>().FirstOrDefault(c => c.Table.ToLower().Equals("file"));

            // If there is no update record for file table or there are no file records then do a syncmodules
            if ((localDataCache == null) ||
                (localDataCacheDevice == null) ||
                (!DataCache.GetItems<Teltarex.WhiteLabel.Core.BL.Cms.File>().Any())
               )
            {
                // If only one of the two records exists, that record is deleted before the sync; a
                // missing one is only logged.
                if (localDataCache != null)
                    DataCache.DeleteItem(localDataCache);
                else
                    AppData.TrackInfo("[FileController] There is no update record for file table");
                if (localDataCacheDevice != null)
                    DataCache.DeleteItem(localDataCacheDevice);
                else
                    AppData.TrackInfo("[FileController] There is no update device record for file table");

                if (!DataCache.GetItems<Teltarex.WhiteLabel.Core.BL.Cms.File>().Any())
                    AppData.TrackInfo("[FileController] There are no file records in the local database");

                await global::Zaldenia.Core.BaseCmsModule<global::Zaldenia.Core.Attributes.CmsConfigurationAttribute>.SyncCms();

                // The cache is cleared again so the queries below read whatever the sync wrote.
                DataCache.ClearCache();
            }

            localDataCache = DataCache.GetItems<Zaldenia.Core.BL.Update>().FirstOrDefault(c => c.Table.ToLower().Equals("file"));
            localDataCacheDevice = DataCache.GetItems<Zaldenia.Core.BL.UpdateDevice>().FirstOrDefault(c => c.Table.ToLower().Equals("file"));

            if (localDataCache == null)
                AppData.TrackInfo("[FileController] There is still no update record for file table");
            if (localDataCacheDevice == null)
                AppData.TrackInfo("[FileController] There is still no update device record for file table");

            // Example: if the stored value converts to 10:00 local time and EditDate is 10:05,
            // every file is downloaded; if EditDate is 10:00, nothing is downloaded.
            if (localDataCache != null && localDataCache.EditDate > LastDownloadedFiles.ToLocalTime())
            {
                var cachedFiles = DataCache.GetItems<Teltarex.WhiteLabel.Core.BL.Cms.File>().ToArray();
                var result = true;
                // Every file is attempted even after a failure, because the loop does not stop.
                // The result stays false from the first failure onward.
                for (var i = 0; i < cachedFiles.Length; i++)
                {
                    var file = cachedFiles[i];
                    var downloaded = await DownloadFile(file);
                    if (result)
                        result = downloaded;
                }
                // The timestamp only advances when every download succeeded. For example, if 1 of
                // 3 files fails, the next call downloads all three again.
                if (result)
                    LastDownloadedFiles = localDataCache.EditDate;
            }

            var files = DataCache.GetItems<Teltarex.WhiteLabel.Core.BL.Cms.File>().ToArray();
            if(!files.Any())
                AppData.TrackInfo("[FileController] There are still no file records in the local database");

            // This check runs whether or not the download pass above ran. An empty read is thrown
            // so that it takes the same catch path as a read error.
            foreach (var file in files)
            {
                try
                {
                    var image = await file.Id.GetImage();
                    if (image == null || !image.Any())
                        throw new Exception("[FileController] File " + file.Id + " doesn't exists");
                }
                catch (Exception ex)
                {
                    AppData.TrackError(ex);
                    if (!await DownloadFile(file))
                        AppData.TrackInfo("[FileController] Could not re-download file with id: " + file.Id);
                }
            }
        }

        /// <summary>
        /// Sends a signed JSON request carrying RequestedAt in UTC and the file's Type to /GetFile.
        /// The reply is treated as base64 and saved under the file's Id. Returns true only when a
        /// non-blank path comes back; null content or any exception gives false.
        /// </summary>
        private static async Task<bool> DownloadFile(Teltarex.WhiteLabel.Core.BL.Cms.File input)
        {
            try
            {
                var data = JsonConvert.SerializeObject(new global::Teltarex.WhiteLabel.Core.SAL.GetFileRequest() { RequestedAt = DateTime.UtcNow, Type = input.Type });
                var signedData = await Zaldenia.Core.SAL.Cms.AuthManager.DoSignRequest(data, Common.Constants.CmsPublicKey);

                var content = await Zaldenia.Core.SAL.Cms.PostString("/GetFile", JsonConvert.SerializeObject(signedData));
                if (content != null)
                {
                    // Content that is not valid base64 throws here and ends in the catch below.
                    var filePath = await Convert.FromBase64String(content).SavePdf(input.Id);
                    return !string.IsNullOrWhiteSpace(filePath);
                }
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }
            return false;
        }

        public async Task<byte[]> GetImage(string filename)
        {
            // The slash check runs on the URL-decoded name, while the URL below is built from the
            // name exactly as passed in.
            var decodedFilename = WebUtility.UrlDecode(filename);
            if (decodedFilename.Contains("/") || decodedFilename.Contains("\\"))
                throw new Exception("Illegal character");

            var url = GetService<AppEnvironmentController>().CmsUploadDir + filename;

            // Requests time out after 15 seconds, and the client is disposed when the block ends.
            using (var client = new HttpClient { Timeout = new TimeSpan(0, 0, 15) })
            {
                var response = await client.GetAsync(url);
                // A non-success status code throws here.
                response.EnsureSuccessStatusCode();

                // A missing Content-Type header counts as not being an image.
                if (!(response.Content?.Headers?.ContentType?.MediaType?.StartsWith("image/") ?? false))
                    throw new Exception("Not an image");

                return await response.Content.ReadAsByteArrayAsync();
            }
        }
    }
}

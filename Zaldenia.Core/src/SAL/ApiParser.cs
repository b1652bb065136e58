/*
 * Downloads CMS tables into the local database and posts JSON to the CMS, using one HttpClient per
 * instance. UpdateTable leads to UpdateAPIData, which asks the UpdateManager whether the server's
 * edit date for the table is newer than the local one. If it is, or on reset, UpdateAPIData posts
 * the table name to GetData/{AuthenticationId}: plain when authentication is disabled, otherwise
 * signed first. ParseListResponseResult then replaces the stored rows with the returned list. Both
 * PostString overloads append the default query parameters, prefix relative paths with the CMS
 * URL, and turn every failure into an empty or default result. Cms.TryLoad must have created the
 * UpdateManager before any update runs.
 */
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.Exceptions;
using Zaldenia.Core.SAL.BL;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Zaldenia.Core.SAL
{
    using static BaseCmsModule<CmsConfigurationAttribute>;

    public class ApiParser
    {
        private const string ApplicationJson = "application/json";
        /// <summary>
        /// Relative path for table downloads. The authentication id is appended here, and
        /// PostString later adds the CMS base URL in front.
        /// </summary>
        private const string GetData = "GetData/";
        /// <summary>
        /// One client is created in the constructor and reused by every post of this parser,
        /// including the concurrent table downloads started by UpdateManager.
        /// </summary>
        private HttpClient HttpClient { get; }

        /// <summary>
        /// Gets the json serializer.
        /// </summary>
        /// <value>
        /// The json serializer.
        /// </value>
        public JsonSerializer JsonSerializer { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiParser"/> class.
        /// </summary>
        internal ApiParser()
        {
            HttpClient = new HttpClient();

            // Only the typed PostString reads responses with this configured serializer. Request
            // bodies are built with JsonConvert defaults instead.
            JsonSerializer = Configuration.CreateJsonSerializer();
        }


        /// <summary>
        /// Updates the API.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public virtual async Task<bool> UpdateTable<T>()
            where T : class, IEntity, new()
        {
            // Uses an empty id and no reset, so the table downloads only when the update table
            // reports a newer edit date.
            return await UpdateTable<T>(string.Empty, false).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates the table.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public virtual async Task<bool> UpdateTable<T>(string id, bool reset = false)
            where T : class, IEntity, new()
        {
            return await UpdateAPIData<T>(id, reset).ConfigureAwait(false);
        }
        /// <summary>
        /// Posts the string.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public virtual async Task<string> PostString(string url, string data)
        {
            // Any failure, including a non-success status, is logged and becomes an empty string.
            // Callers cannot tell a failed post from an empty body.
            try
            {
                // The query parameters are appended before the base URL is resolved, and a null
                // value appends nothing. For example, "GetData/abc" with "?x=1" becomes
                // "GetData/abc?x=1".
                url = $"{url}{Cms.DefaultQueryParameters}";

                if (Modules.IsDebug)
                    Debug($"[{GetType().Name}] Posting to {url} - {data}");

                var content = new StringContent(data, Encoding.UTF8, ApplicationJson);

                // Only URLs not starting with "http" (any casing) get the CMS base URL in front.
                // The absolute URLs built by Cms.PostString pass through unchanged.
                url = (url.StartsWith("http", StringComparison.OrdinalIgnoreCase)) ? url : $"{Configuration.CmsUrl}{url}";

                var response = await HttpClient.PostAsync(url, content);

                // Throwing here sends non-success statuses into the catch block below.
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"Statuscode: {response.StatusCode}");

                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                return result;
            }
            catch (Exception ex)
            {
                // Unlike the typed overload, this logs the error even outside debug mode.
                Debug($"Error posting data to {url}\nEX:{ex.Message}");

                return string.Empty;
            }
        }

        /// <summary>
        /// Posts the string.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public virtual async Task<TResult> PostString<TResult>(string url, string data)
        {
            // URL handling is the same as in the string overload, but the body is deserialized to
            // TResult. Any failure, including malformed JSON, returns default, which is null for
            // reference types.
            try
            {
                url = $"{url}{Cms.DefaultQueryParameters}";

                if (Modules.IsDebug)
                    Debug($"[{GetType().Name}] Posting to {url} - {data}");

                var content = new StringContent(data, Encoding.UTF8, ApplicationJson);

                url = (url.StartsWith("http", StringComparison.OrdinalIgnoreCase)) ? url : $"{Configuration.CmsUrl}{url}";
                var response = await HttpClient.PostAsync(url, content);

                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"Statuscode: {response.StatusCode}");

                // The response stream goes straight into the configured serializer without first
                // reading the whole body into a string.
                using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                using (var streamReader = new StreamReader(stream))
                using (var jsonReader = new JsonTextReader(streamReader))
                {
                    var result = JsonSerializer.Deserialize<TResult>(jsonReader);

                    return result;
                }
            }
            catch (Exception ex)
            {
                if (Modules.IsDebug)
                    Debug($"Error posting data to {url}\nEX:{ex.Message}");

                return default;
            }
        }


        /// <summary>
        /// Updates the API.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="table">The table.</param>
        /// <returns></returns>
        internal async Task<CmsListResponse<T>> UpdateUnEncryptedApiData<T>(string table)
            where T : IEntity, new()
        {
            // Used when authentication is disabled. The body is the table name serialized as a
            // JSON string, so "news" is sent as "\"news\"".
            if (Modules.IsDebug)
                Debug($"[{GetType().Name}] - Posting authenticationrequest with tablename {table}");

            // When AuthenticationId is null, the path is just "GetData/".
            var url = $"{GetData}{Cms.AuthenticationId}";

            return await PostString<CmsListResponse<T>>(url, JsonConvert.SerializeObject(table)).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates the API.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="table">The table.</param>
        /// <returns></returns>
        /// <exception cref="NotAuthenticatedException"></exception>
        private async Task<CmsListResponse<T>> UpdateEncryptedApiData<T>(string table)
            where T : IEntity, new()
        {
            // This does not try to authenticate, unlike Cms.SignRequest. An unauthenticated state
            // aborts this table's update with an exception that propagates out of UpdateAPIData.
            if (!Cms.IsAuthenticated)
            {
                if (Modules.IsDebug)
                    Debug($"[{GetType().Name}] - Cannot sign request");

                throw new NotAuthenticatedException();
            }

            if (Modules.IsDebug)
                Debug($"[{GetType().Name}] - Posting authenticationrequest with tablename {table}");

            // The signed form of the table name is itself serialized as a JSON string body below.
            var request = await Cms.SignRequest(table);

            var url = $"{GetData}{Cms.AuthenticationId}";

            return await PostString<CmsListResponse<T>>(url, JsonConvert.SerializeObject(request)).ConfigureAwait(false);
        }

        /// <summary>
        /// Parses the list response result.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="response">The response.</param>
        private void ParseListResponseResult<T>(CmsListResponse<T> response)
            where T : IEntity, new()
        {
            // Only error codes "1000" and "1010" replace local data; any other code (or no answer)
            // leaves the table untouched and forgets the date GetUpdateYesNo recorded for it.
            if (response?.Errorcode == "1000" || response?.Errorcode == "1010")
            {
                if (Modules.IsDebug)
                    Debug($"[{GetType().Name}] - Response count of type: {typeof(T).Name}: {response.List.Count}");

                // The table is either recreated or cleared before saving, so the response replaces
                // the stored rows instead of merging with them.
                if (Configuration.DropTableOnUpdate)
                    Modules.Database.RecreateTable<T>();
                else
                    Modules.Database.ClearTable<T>();

                var items = response.List;

                if (Configuration.CheckForDuplicateRecords)
                {
                    // Only a public string property named "id" in any casing counts. Types without
                    // one skip de-duplication entirely.
                    var idPropertyInfo = typeof(T).GetProperties().FirstOrDefault(i => i.Name.ToLower() == "id" && i.PropertyType == typeof(string));

                    if (idPropertyInfo != null)
                    {
                        var count = items.Count;

                        // Keeps the first item for each id, in response order. For example, ids
                        // [a, b, a] give [a, b], and the first a is the one kept.
                        items = items.GroupBy(i => idPropertyInfo.GetValue(i).ToString()).Select(i => i.First()).ToList();

                        if (Modules.IsDebug && count != items.Count)
                            Debug($"[{GetType().Name}] - Response of type: {typeof(T).Name}: has duplicate items");
                    }
                }

                Modules.DataCache.SaveItems(items, true);
            }
            else
            {
                // The oldest date makes the next sync download the table again.
                Cms.UpdateManager.CreateNewUpdateDeviceEntity(GetRedefinedTableName<T>() ?? typeof(T).Name.ToLower()).Save();
            }
        }

        /// <summary>
        /// Gets the name of the redefined table.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private string GetRedefinedTableName<T>()
        {
            // Looks up the lower-cased type name in Configuration.ApiTables first, and consults
            // the attribute only when there is no entry. For example, type NewsItem with
            // ApiTables["newsitem"] = "news" gives "news". This method has no fallback of its own.
            // The error path in ParseListResponseResult falls back to the lower-cased type name
            // when it gets null.
            var tableName = typeof(T).Name.ToLower();

            if (Configuration.ApiTables.TryGetValue(tableName, out var redefineTableName))
            {
                tableName = redefineTableName;
            }
            else
                tableName = CmsUtils.GetRedfinedTableNameByAttribute<T>();

            return tableName;
        }

        /// <summary>
        /// Updates the API data.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">The identifier.</param>
        /// <param name="reset">Forces the update.</param>
        /// <exception cref="InvalidOperationException">[UpdateManager] - not initialized</exception>
        protected virtual async Task<bool> UpdateAPIData<T>(string id, bool reset)
            where T : class, IEntity, new()
        {
            // Cms.TryLoad creates the UpdateManager and TryUnload clears it. Calling this before
            // loading or after unloading throws.
            if (Cms.UpdateManager == null)
            {
                if (Modules.IsDebug)
                    Debug($"[UpdateManager] - not initialized");

                throw new InvalidOperationException($"[UpdateManager] - not initialized");
            }

            // This server-side name is what gets posted to GetData.
            var tableName = GetRedefinedTableName<T>();

            if (IsIncrementalUpdate<T>())
            {
                return await DoIncrementalUpdate<T>(tableName);
            }

            // This records the new edit date as a side effect, so it runs once per table and
            // before the download; a failed download forgets it again (ParseListResponseResult).
            var update = Cms.UpdateManager.GetUpdateYesNo<T>();


            // Reset forces the download even when the dates match.
            if (update || reset)
            {
                // With authentication disabled, the table name is posted as plain JSON. Otherwise
                // it is signed first, which throws NotAuthenticatedException when not
                // authenticated.
                if (Configuration.DisableAuthentication)
                {
                    ParseListResponseResult(await UpdateUnEncryptedApiData<T>(tableName));
                }
                else
                {
                    var listResponse = await UpdateEncryptedApiData<T>(tableName);

                    ParseListResponseResult(listResponse);
                }
            }

            // Reports only whether the server date was newer, not whether a reset download
            // happened. UpdateApiByAttributes ORs these results into DataChanged.
            return update;
        }

        private Task<bool> DoIncrementalUpdate<T>(string tableName)
            where T : class, IEntity, new()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Types without a Syncable attribute count as full-table downloads.
        /// </summary>
        private bool IsIncrementalUpdate<T>()
            where T : class, IEntity, new()
        {
            var attribute = typeof(T).GetTypeInfo().GetCustomAttribute<SyncableAttribute>();

            if (attribute == null)
                return false;

            return attribute.UpdateByDate;
        }
    }
}

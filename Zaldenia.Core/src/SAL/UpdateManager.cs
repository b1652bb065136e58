/*
 * Runs a full CMS sync. Update hands off to UpdateApiByAttributes, which first refreshes the
 * update table holding the server's per-table edit dates. Only if that download reports newer data
 * does it start a download for every data type at once through ApiParser. GetUpdateYesNo compares
 * each table's stored device date with the server date and saves the newer date before the
 * download runs. IsUpdating and the started/finished events bracket the per-table run, and the
 * finished event carries success and whether any table changed. The ApiParser methods are found by
 * reflection, so their names and parameter counts must stay as they are.
 */
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.SAL.BL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Zaldenia.Core.SAL
{
    using static BaseCmsModule<CmsConfigurationAttribute>;

    /// <summary>
    /// UpdateManager Modules
    /// </summary>
    public sealed class UpdateManager : Zaldenia.Core.BL.IDataProvider
    {
        internal UpdateManager()
        {
            // ApiTables is made non-null here because GetUpdateYesNo and ApiParser call
            // TryGetValue on it without a null check.
            if (Configuration.ApiTables == null)
            {
                if (Modules.IsDebug)
                    Debug("[UpdateManager] - No ApiTables -> Use CmsConfigurationAttribute");

                Configuration.ApiTables = new Dictionary<string, string>();
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is updating.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is updating; otherwise, <c>false</c>.
        /// </value>
        public bool IsUpdating { get; private set; }

        /// <summary>
        /// Update started event handler
        /// </summary>
        public event UpdateStartedEventHandler OnUpdateStarted;

        /// <summary>
        /// Update finished event handler
        /// </summary>
        public event UpdateFinishedEventHandler OnUpdateFinished;

        internal async Task<bool> UpdateUpdateTable(bool Reset)
        {
            var type = this.GetUpdateTableType();

            // Takes the first public UpdateTable method that has parameters, which is the (id,
            // reset) overload, and closes it over the update table type. Adding another
            // UpdateTable overload with parameters could change which one is found.
            return await (typeof(ApiParser).GetMethods().FirstOrDefault(i => i.Name == "UpdateTable" && i.GetParameters().Any())
                .MakeGenericMethod(type).Invoke(Cms.ApiParser, new object[] { "", Reset }) as Task<bool>);
        }

        internal void InvokeOnUpdateStarted()
        {
            OnUpdateStarted?.Invoke(this, EventArgs.Empty);
        }

        internal void InvokeOnUpdateFinished(UpdateFinishedEventArgs EventArgs)
        {
            OnUpdateFinished?.Invoke(this, EventArgs);
        }
        internal async Task UpdateApiAll(string code, DateTime lastupdate, bool reset = false)
        {
            // Without a core assembly, nothing is updated and no events fire.
            if (CoreAssembly != null)
                await UpdateApiByAttributes(code, lastupdate, reset).ConfigureAwait(false);
        }

        /// <summary>
        /// Assembly count at the time DataTypes was last computed.
        /// </summary>
        public int AssemblyCount { get; set; }

        /// <summary>
        /// Gets the data types.
        /// </summary>
        /// <value>
        /// The data types.
        /// </value>
        public TypeInfo[] DataTypes
        {
            get
            {
                // The list is rebuilt when none is cached yet or the assembly count has changed.
                // For example, loading a third assembly after caching with two calls GetDataTypes
                // again.
                if (Assemblies.Length != AssemblyCount || _dataTypes == null)
                {
                    _dataTypes = this.GetDataTypes();

                    AssemblyCount = Assemblies.Length;
                }

                return _dataTypes;
            }
        }

        TypeInfo[] _dataTypes;

        /// <summary>
        /// Gets the assemblies.
        /// </summary>
        /// <value>
        /// The assemblies.
        /// </value>
        public Assembly[] Assemblies { get => BaseCmsModule<CmsConfigurationAttribute>.Assemblies; }

        /// <summary>
        /// Updates in one request.
        /// </summary>
        /// <returns></returns>
        private Task UpdateInOneRequest()
        {
            var timestamp = DateTime.Now;
            if (Modules.IsDebug)
                Debug($"[UpdateManager][Auto][Update] : Updatingin one request via API");

            IsUpdating = true;

            try
            {
            }
            finally
            {
                IsUpdating = false;

                if (Modules.IsDebug)
                {
                    var elapsed = DateTime.Now.Subtract(timestamp).TotalMilliseconds;
                    Debug($"[{GetType().Name}][Auto]-[Update] Updating the database took: {elapsed} milliseconds.");
                }
            }

            return Task.CompletedTask;
        }



        private async Task UpdateApiByAttributes(string code, DateTime lastupdate, bool reset)
        {
            // With OneRequest set, the per-table path below is skipped entirely, including the
            // started and finished events.
            if (Configuration.OneRequest)
            {
                await UpdateInOneRequest().ConfigureAwait(false);
                return;
            }

            var updateTimeStamp = DateTime.Now;

            if (Modules.IsDebug)
                Debug($"[UpdateManager][Auto][Update] : Updating Data via API");

            IsUpdating = true;

            bool dataChanged = false;

            InvokeOnUpdateStarted();

            // Starts out as failed with no change. Only a run that reaches the end of the try
            // block marks it successful.
            var ea = new UpdateFinishedEventArgs(false, false);

            // The update table is downloaded first because GetUpdateYesNo reads its dates. Data
            // tables are checked only when that download reports a newer date.
            try
            {
                // update table
                if (await UpdateUpdateTable(reset))
                {
                    if (Modules.IsDebug)
                        Debug($"[{GetType().Name}][Auto] - Checking {DataTypes.Length} tables by attribute");

                    var update_tasks = new List<Task<bool>>();

                    // Selected by name and a parameter count of two, that is UpdateTable<T>(string
                    // id, bool reset).
                    var method = typeof(ApiParser).GetTypeInfo().GetAllMethods().FirstOrDefault(m => m.Name == "UpdateTable" && m.GetParameters().Count() == 2);
                    foreach (var a in DataTypes)
                    {
                        if (Modules.IsDebug)
                            Debug($"[{GetType().Name}][Auto] - Checking type {a.Name}.");

                        var generic = method.MakeGenericMethod(a.AsType());
                        // Each invocation starts at once, so all tables download concurrently.
                        // They share this ApiParser's HttpClient and, when the run comes from
                        // Cms.DoSyncCms, its open database transaction.
                        update_tasks.Add((Task<bool>)generic.Invoke(Cms.ApiParser, new object[] { code, reset }));
                    }

                    //just await all instead as they complete
                    await Task.WhenAll(update_tasks.ToArray()).ConfigureAwait(false);
                    // WhenAll rethrows on the first failure, so one failing table sends the whole
                    // run to the catch block. Otherwise every task has already finished, and this
                    // loop ORs their results.
                    foreach (var task in update_tasks)
                        dataChanged = dataChanged || await task.ConfigureAwait(false);

                }

                ea.Success = true;
                ea.DataChanged = dataChanged;

                if (Modules.IsDebug)
                {
                    if (dataChanged)
                        Debug("[Auto]DATA CHANGED");
                    else
                        Debug("[Auto]DATA DID NOT CHANGED");


                    var elapsed = DateTime.Now.Subtract(updateTimeStamp).TotalMilliseconds;
                    Debug($"[{GetType().Name}][Auto]-[Update] Updating the database took: {elapsed} milliseconds.");
                }
            }
            catch (Exception ex)
            {
                // The error is tracked and logged, and the run still reports through
                // OnUpdateFinished with Success false.
                Modules.AppCenter?.TrackError(ex);

                Debug("[UpdateManager][Auto]-[Update] : [ERROR] -> " + ex.Message);

                ea.DataChanged = false;
                ea.Success = false;
            }

            InvokeOnUpdateFinished(ea);

            IsUpdating = false;
        }



        /// <summary>
        /// Gets the default last update date.
        /// </summary>
        /// <returns></returns>
        private string getDefaultLastUpdateDate()
        {
            var culti = System.Globalization.CultureInfo.InvariantCulture;

            // Formatted with the invariant culture so that getLastUpdateDate can parse it back
            // with the same culture.
            return new DateTime(2000, 01, 01).ToString(culti);
        }

        /// <summary>
        /// Gets the update.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <returns></returns>
        public IUpdateEntity GetUpdate(string table)
        {
            // Matches the table name case-insensitively. Returns null when the update table has no
            // row for it.
            return this.GetItemsByType<IUpdateEntity>(this.GetUpdateTableType()).Where(i => i.Table.ToLower() == table.ToLower()).FirstOrDefault();
        }


        /// <summary>
        /// Updates the specified code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns></returns>
        public async Task Update(string code, bool reset = false)
        {
            // The code is passed on as the id of every UpdateTable call.
            await UpdateApiAll(code, getLastUpdateDate(), reset);
        }

        /// <summary>
        /// Gets the overall last update date.
        /// </summary>
        /// <returns></returns>
        private DateTime getLastUpdateDate()
        {
            var lastupdate = "";

            if (string.IsNullOrEmpty(lastupdate))
                lastupdate = getDefaultLastUpdateDate();

            // The value always falls back to the fixed default date. If parsing failed, d would
            // stay DateTime.MinValue.
            DateTime d = DateTime.MinValue;

            if (!string.IsNullOrEmpty(lastupdate))
                DateTime.TryParse(lastupdate, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d);

            return d;
        }
        /// <summary>
        /// Gets the update yes no.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool GetUpdateYesNo<T>()
            where T : IEntity, new()
        {
            // Must resolve the same name as ApiParser.GetRedefinedTableName, so that a failed
            // download resets this same device row. Unlike that method, this one also falls back
            // to the type name when the mapping gives null or empty.
            var tableName = typeof(T).Name.ToLower();

            if (Configuration.ApiTables.TryGetValue(tableName, out var redefineTableName))
            {
                tableName = redefineTableName;
            }
            else
                tableName = CmsUtils.GetRedfinedTableNameByAttribute<T>();



            if (string.IsNullOrEmpty(tableName))
                tableName = typeof(T).Name.ToLower();


            var update = GetUpdate(tableName);

            // A table that was never synced gets a new device row, so the date check below lets
            // its download go ahead.
            var data = this.GetUpdateDevice(tableName) ?? this.CreateNewUpdateDeviceEntity(tableName);

            if (update != null)
            {
                Debug(tableName + " [" + (data.EditDate < update.EditDate).ToString() + "] " + data.EditDate.ToString() + " <= " + update.EditDate.ToString());

                // Example: a device date on day 5 against a server date on day 7 stores day 7 and
                // downloads. A device date equal to or later than the server date returns false
                // and saves nothing.
                if (data.EditDate >= update.EditDate)
                {
                    return false;
                }

                data.EditDate = update.EditDate;
            }
            else
            {
                // With no server row, the table is still downloaded and the device row is saved
                // with its date unchanged.
                Debug(tableName + " [UpdateTable = null] " + tableName);
            }

            // The local date is saved before the download; a failed download sets it back to the
            // oldest date (ApiParser.ParseListResponseResult).
            data.Save();

            // Returning true makes ApiParser download the table. The date was already saved above,
            // before the download runs.
            return true;
        }
    }
}

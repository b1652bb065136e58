using Zaldenia.Core.Attributes;
using Zaldenia.Core.Authentication;
using Zaldenia.Core.Exceptions;
using System;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Zaldenia.Core.SAL
{
    /// <summary>
    /// CMS Module
    /// </summary>
    [ModuleAttribute(LoadOrder: true)]
    public class Cms : BaseCmsModule<CmsConfigurationAttribute>, IModule
    {
        /// <summary>
        /// Gets the API parser.
        /// </summary>
        /// <value>
        /// The API parser.
        /// </value>
        internal static ApiParser ApiParser { get; private set; }
        /// <summary>
        /// Gets the update manager.
        /// </summary>
        /// <value>
        /// The update manager.
        /// </value>
        internal static UpdateManager UpdateManager { get; private set; }

        /// <summary>
        /// Flag for first start app
        /// </summary>
        public static bool IsFirstStart { get; internal set; }

        /// <summary>
        /// Gets or sets the default query parameters.
        /// </summary>
        /// <value>
        /// The default query parameters.
        /// </value>
        public static string DefaultQueryParameters { get; set; }


        /// <summary>
        /// Gets the authenticate manager.
        /// </summary>
        /// <value>
        /// The authenticate manager.
        /// </value>
        public static AuthenticationManager AuthManager { get; private set; }

        /// <summary>
        /// Gets the authentication identifier.
        /// </summary>
        /// <value>
        /// The authentication identifier.
        /// </value>
        public static string AuthenticationId => AuthManager?.AuthenticationId;

        /// <summary>
        /// Gets a value indicating whether this instance is authenticated.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is authenticated; otherwise, <c>false</c>.
        /// </value>
        public static bool IsAuthenticated => AuthManager?.IsAuthenticated ?? false;

        /// <summary>
        /// Checks the CMS.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">[Cms] Not loaded...</exception>
        private static void CheckCms()
        {
            // With authentication disabled the module may be used without an AuthManager, so no
            // load check is made.
            if (Configuration.DisableAuthentication)
                return;

            if (AuthManager == null)
                throw new InvalidOperationException("[Cms] - Not loaded...");
        }
        /// <summary>
        /// Authenticates this instance.
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> Authenticate()
        {
            // Authentication is skipped entirely when disabled and counts as success, so callers
            // always proceed.
            if (!Configuration.DisableAuthentication)
            {
                CheckCms();
                return await AuthManager.Authenticate(Configuration.AuthenticateUrl).ConfigureAwait(false);
            }

            return true;
        }

        /// <summary>
        /// Signs the request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref="NotAuthenticatedException"></exception>
        public static async Task<string> SignRequest(string request)
        {
            CheckCms();
            // Tries once to authenticate lazily before signing; a failed attempt surfaces as
            // NotAuthenticatedException.
            if (!AuthManager.IsAuthenticated && !Configuration.DisableAuthentication)
            {
                if (!await Authenticate().ConfigureAwait(false))
                    throw new NotAuthenticatedException();
            }
            // With authentication disabled the "signature" is only the Base64 of the UTF-8
            // request, e.g. "ab" becomes "YWI=".
            if (Configuration.DisableAuthentication)
            {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(request));
            }
            // A configured override replaces the AuthManager signing entirely.
            if (Configuration?.SignRequestOverride != null)
            {
                return await (Configuration?.SignRequestOverride?.Invoke(request)).ConfigureAwait(false);
            }
            return await AuthManager.SignRequest(request).ConfigureAwait(false);
        }


        /// <summary>
        /// Posts the string.
        /// </summary>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static async Task<string> PostString(string endpoint, string data)
        {
            // The endpoint is appended directly to CmsUrl, so CmsUrl must end with the separator
            // the endpoint expects.
            return await ApiParser.PostString($"{Configuration.CmsUrl}{endpoint}", data).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the string.
        /// </summary>
        /// <param name="Url">The URL.</param>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static async Task<string> PostString(string Url, string endpoint, string data)
        {
            return await ApiParser.PostString($"{Url}{endpoint}", data).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the string.
        /// </summary>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static async Task<TResult> PostString<TResult>(string endpoint, string data)
        {
            return await ApiParser.PostString<TResult>($"{Configuration.CmsUrl}{endpoint}", data).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the string.
        /// </summary>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="Url">The URL.</param>
        /// <param name="endpoint">The endpoint.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public static async Task<TResult> PostString<TResult>(string Url, string endpoint, string data)
        {
            return await ApiParser.PostString<TResult>($"{Url}{endpoint}", data).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Syncs the CMS.
        /// </summary>
        /// <returns></returns>
        public override async Task DoSyncCms()
        {
            // This dereferences AuthManager before any null check, so TryLoad must have run first
            // even when authentication is disabled.
            if (!AuthManager.IsAuthenticated && !Configuration.DisableAuthentication)
            {
                if (!await Authenticate())
                    throw new NotAuthenticatedException();
            }

            if (Modules.IsDebug)
                Debug("[Cms][SyncCms] - Start");

            // The whole update runs inside one database transaction so table clears and inserts
            // land together.
            Modules.Database.StartTransaction();
            try
            {
                // An empty code is passed on to every table update; ResetData forces each table to
                // download whether or not it changed.
                await UpdateManager.Update("", Configuration.ResetData).ConfigureAwait(false);
            }
            finally
            {
                Modules.Database.EndTransaction();
            }

            if (Modules.IsDebug)
                Debug("[Cms][SyncCms] - End");
        }

        /// <summary>
        /// Tries the load.
        /// </summary>
        /// <param name="coreAssembly">The core assembly.</param>
        /// <returns></returns>
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            if (!await base.TryLoad(coreAssembly).ConfigureAwait(false))
                return false;

            // Creation order matters: ApiParser reads Configuration for its serializer, and
            // UpdateManager fills in ApiTables when it is null.
            ApiParser = new ApiParser();

            UpdateManager = new UpdateManager();

            AuthManager = new AuthenticationManager();

            // The result is ignored so loading succeeds even when sign-in fails; later calls retry
            // authentication.
            await Authenticate().ConfigureAwait(false);

            return true;
        }

        /// <summary>
        /// Clearing the statics makes later calls fail fast with the "not loaded" or "not
        /// initialized" errors.
        /// </summary>
        public override Task<bool> TryUnload()
        {
            AuthManager = null;
            ApiParser = null;
            UpdateManager = null;

            return base.TryUnload();
        }


    }
}

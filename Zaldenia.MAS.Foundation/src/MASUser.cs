/*
 * Library view of a user: a copy of the SDK user's flags, instance session calls and static login
 * entry points. Both ways of starting a login refuse when a user is already logged in.
 * LoginWithAuthorizationCode also rejects a blank URL, and any URL that contains the text error,
 * before parsing it. Results of a browser login are reported through the static
 * BrowserBasedAuthenticated event, which OnBrowserBasedAuthenticated raises with a null sender.
 */
using System;
using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MASUser
    {
        public string UserName { get; internal set; }
        public bool IsActive { get; internal set; }
        public bool IsAuthenticated { get; internal set; }
        public bool IsCurrentUser { get; internal set; }
        public bool IsSessionLocked { get; internal set; }

        public Task Logout(bool force) => PlatformLogout(force);
        public Task LockSession() => PlatformLockSession();
        public Task UnlockSession() => PlatformUnlockSession();
        public Task RemoveSessionLock() => PlatformRemoveSessionLock();

        public static event EventHandler<BL.BrowserBasedAuthenticatedResult> BrowserBasedAuthenticated;

        public static Task InitializeBrowserBasedAuthentication()
        {
            if (HasCurrentUser)
                throw new BL.Exceptions.MASUserAlreadyLoggedIn();

            return PlatformInitializeBrowserBasedAuthentication();
        }

        internal static void OnBrowserBasedAuthenticated(bool success, Exception exception = null) => BrowserBasedAuthenticated?.Invoke(null, new BL.BrowserBasedAuthenticatedResult { Success = success, Exception = exception });

        public static Task LoginWithAuthorizationCode(string url)
        {
            if (HasCurrentUser)
                throw new BL.Exceptions.MASUserAlreadyLoggedIn();

            if (string.IsNullOrWhiteSpace(url))
                throw new Exception("Authorization URL is empty");
            else if (url.Contains("error"))
                throw new Exception("Authorization URL contains error");

            return PlatformLoginWithAuthorizationCode(url);
        }

        public static bool HasCurrentUser => PlatformHasCurrentUser;
        /// <summary>
        /// Each read builds a new copy, and it is null when nobody is logged in.
        /// </summary>
        public static MASUser CurrentUser => PlatformCurrentUser();
    }
}

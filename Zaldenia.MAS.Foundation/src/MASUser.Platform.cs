/*
 * Connects the library MASUser to the SDK's current user. Session calls forward to that user, and
 * CurrentUser copies its flags into a new library object. The two login paths either start a
 * browser authorization or finish one from a redirect URL. Instance calls act on the SDK's current
 * user, not on the object they are called on.
 */
#pragma warning disable CS4014

using Zaldenia.MAS.Foundation.BL;
using Zaldenia.MAS.Foundation.BL.Exceptions;
using Zaldenia.MAS.Foundation.Handlers;
using Android.Net;
using Uri = Android.Net.Uri;
using System.Threading.Tasks;

namespace Zaldenia.MAS.Foundation
{
    public partial class MASUser
    {
        private async Task PlatformLogout(bool force) => await Com.CA.Mas.Foundation.MASUser.CurrentUser.LogoutAsync(force);
        private async Task PlatformLockSession() => await Com.CA.Mas.Foundation.MASUser.CurrentUser.LockSessionAsync();
        private async Task PlatformUnlockSession()
        {
            try
            {
                await Com.CA.Mas.Foundation.MASUser.CurrentUser.UnlockSessionAsync();
            }
            catch (Com.CA.Mas.Foundation.MASUser.UserAuthenticationRequiredException ex)
            {
                // The SDK's nested exception is wrapped in a library type, which callers catch
                // when the device user must still authenticate to unlock.
                throw new MASUserAuthenticationRequiredException(ex);
            }
        }
        private async Task PlatformRemoveSessionLock() => await Com.CA.Mas.Foundation.MASUser.CurrentUser.RemoveSessionLockAsync();

        private static bool PlatformHasCurrentUser => Com.CA.Mas.Foundation.MASUser.CurrentUser is not null;
        private static MASUser PlatformCurrentUser()
        {
            if (Com.CA.Mas.Foundation.MASUser.CurrentUser is null)
                return null;

            var masUser = Com.CA.Mas.Foundation.MASUser.CurrentUser;
            return new MASUser
            {
                UserName = masUser.UserName,
                IsActive = masUser.IsActive,
                IsAuthenticated = masUser.IsAuthenticated,
                IsCurrentUser = masUser.IsCurrentUser,
                IsSessionLocked = masUser.IsSessionLocked,
            };
        }

        private static Task PlatformInitializeBrowserBasedAuthentication()
        {
            // BuildDefault takes the client, redirect URI and scope from the SDK's current
            // configuration and adds a fresh random state. It throws MASException when there is no
            // configuration.
            var request = new Com.CA.Mas.Foundation.MASAuthorizationRequest.MASAuthorizationRequestBuilder().BuildDefault();
            var handler = new MASAuthorizationRequestHandler();

            // Login only hands the request to the handler and returns without waiting for the
            // result, so the task returned below has already completed.
            Com.CA.Mas.Foundation.MASUser.Login(request, handler);

            return Task.CompletedTask;
        }

        private static async Task PlatformLoginWithAuthorizationCode(string url)
        {
            // The code and state query parameters are read from the URL. The SDK throws
            // MASException if MAS is not started, if the URL has no code, or if the code is not
            // accepted.
            await Com.CA.Mas.Foundation.MASUser.LoginAsync(Com.CA.Mas.Foundation.MASAuthorizationResponse.FromUri(Uri.Parse(url)));
        }
    }
}

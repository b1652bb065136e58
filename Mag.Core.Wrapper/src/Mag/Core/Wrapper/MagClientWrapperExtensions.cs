using System.Threading.Tasks;
using Mag.Network;

namespace Mag.Core.Wrapper
{
    /// <summary>A set of extensions of <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" />
    /// done with C# language</summary>
    public static class MagClientWrapperExtensions
    {
        /// <summary>Returns the mag identifier.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with the mag identifier as soon as operation is done.</returns>
        public static Task<Java.Lang.String> GetMagIdentifierAsync(this MagClientJavaWrapper magClientWrapper)
        {
            // MagIdentifier is a property that returns a CompletableFuture, so every read starts
            // or reads a separate Java future.
            return MagClientWrapperExtensions.GetAsync<Java.Lang.String>(magClientWrapper.MagIdentifier);
        }

        /// <summary>Returns client credentials.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with target client credentials instance as soon as operation is done.</returns>
        public static Task<ClientCredentials> GetClientCredentialsAsync(this MagClientJavaWrapper magClientWrapper)
        {
            // A result that is not a ClientCredentials peer resolves as null rather than failing.
            return MagClientWrapperExtensions.GetAsync<ClientCredentials>(magClientWrapper.ClientCredentials);
        }

        /// <summary>Returns actual anonymous access token.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with an access token as soon as operation is done.</returns>
        public static Task<Java.Lang.String> GetAnonymousAccessTokenAsync(
            this MagClientJavaWrapper magClientWrapper)
        {
            return MagClientWrapperExtensions.GetAsync<Java.Lang.String>(magClientWrapper.AnonymousAccessToken);
        }

        /// <summary>Returns actual authenticated access token.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with an access token as soon as operation is done.</returns>
        public static Task<Java.Lang.String> GetAuthenticatedAccessTokenAsync(
            this MagClientJavaWrapper magClientWrapper)
        {
            // Anonymous and authenticated tokens come from separate futures, and neither one
            // implies the other.
            return MagClientWrapperExtensions.GetAsync<Java.Lang.String>(magClientWrapper.AuthenticatedAccessToken);
        }

        /// <summary>Validates and updates MAG state basing on <c>networkResponse</c>.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <param name="networkResponse">MAG network response to be validated and analyzed.</param>
        /// <param name="usedClientCredential">Client credential which was used to obtain <c>networkResponse</c>.</param>
        /// <param name="usedAnonymousToken">Optional, anonymous token which was used to obtain <c>networkResponse</c>.</param>
        /// <param name="usedAuthenticatedToken">Optional, authenticated token which was used to obtain <c>networkResponse</c>.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with <see cref="T:Mag.Core.Wrapper.ValidationResult" />.</returns>
        public static Task<ValidationResult> ValidateNetworkResponseAsync(
            this MagClientJavaWrapper magClientWrapper,
            NetworkResponse networkResponse,
            ClientCredentials usedClientCredential,
            string usedAnonymousToken = null,
            string usedAuthenticatedToken = null)
        {
            // Optional tokens default to null and reach Java as null references, telling Java that
            // no such token was used.
            return MagClientWrapperExtensions.GetAsync<ValidationResult>(magClientWrapper.ValidateNetworkResponse(networkResponse, usedClientCredential, usedAnonymousToken, usedAuthenticatedToken));
        }

        /// <summary>Authorizes the client with the given authorization.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <param name="authorization">Authorization object containing mag identifier and access token.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task" /> that resolves when operation is ended.</returns>
        public static Task AuthorizeAsync(
            this MagClientJavaWrapper magClientWrapper,
            Authorization authorization)
        {
            // This takes the non-generic path because no result value is needed; a Java failure
            // still faults the task.
            return Java.Util.Concurrent.IFutureExtensions.GetAsync((Java.Util.Concurrent.IFuture) magClientWrapper.Authorize(authorization));
        }

        /// <summary>Remove MagClient from internal list and destroys it. This MagClient couldn't be used anymore.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <param name="timeOut">Time out in milliseconds to wait for: local storage in destroy operation.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task" /> that resolves when operation is ended.</returns>
        public static Task RemoveAndDestroyAsync(
            this MagClientJavaWrapper magClientWrapper,
            int timeOut)
        {
            // The time-out is passed through unchanged as milliseconds; after this completes the
            // wrapper must not be used again.
            return Java.Util.Concurrent.IFutureExtensions.GetAsync((Java.Util.Concurrent.IFuture) magClientWrapper.RemoveAndDestroy(timeOut));
        }

        /// <summary>Removes this MagClient and creates a new one with given configuration.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <param name="timeOut">Time out in milliseconds to wait for: local storage in destroy operation and client to be ready to consume calls.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task" /> that resolves when operation is ended.</returns>
        public static Task RemoveAndRestartAsync(
            this MagClientJavaWrapper magClientWrapper,
            int timeOut)
        {
            // One time-out value covers both the destroy step and the wait for the new client to
            // become ready.
            return Java.Util.Concurrent.IFutureExtensions.GetAsync((Java.Util.Concurrent.IFuture) magClientWrapper.RemoveAndRestart(timeOut));
        }

        /// <summary>Destroys and recreates MagClient.</summary>
        /// <param name="magClientWrapper">This <see cref="T:Mag.Core.Wrapper.MagClientJavaWrapper" /> object.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task" /> that resolves when operation is ended.</returns>
        public static Task RestartAsync(this MagClientJavaWrapper magClientWrapper)
        {
            return Java.Util.Concurrent.IFutureExtensions.GetAsync((Java.Util.Concurrent.IFuture) magClientWrapper.Restart());
        }

        /// <summary>
        /// Asynchronous operation that awaits a Java-based completable future and converts
        /// its result to target object of type <typeparamref name="T" />.
        /// </summary>
        /// <typeparam name="T">A type of target result value.</typeparam>
        /// <param name="completableFuture">
        /// Instance of <see cref="T:Java.Util.Concurrent.CompletableFuture" />,
        /// wrapping target operation. Must not be <see langword="null" />.
        /// </param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with target result as soon as operation is done,
        /// or with <see langword="null" /> when the result is not of type <typeparamref name="T" />.</returns>
        /// <exception cref="T:System.Exception">When the wrapped operation failed.</exception>
        public static System.Threading.Tasks.Task<T> GetAsync<T>(
            this Java.Util.Concurrent.CompletableFuture completableFuture)
            where T : class
        {
            // The cast to IFuture picks the Xamarin IFuture extension that completes a Task once
            // the Java future completes.
            return Java.Util.Concurrent.IFutureExtensions.GetAsync((Java.Util.Concurrent.IFuture) completableFuture).ContinueWith<T>(t =>
            {
                // A faulted task rethrows its AggregateException, so callers that await see it
                // wrapped rather than the inner Java exception. The "Parse error" fallback is
                // reached only if Exception is null while IsFaulted is set.
                if (t.IsFaulted)
                    throw t.Exception ?? new System.Exception("Parse error");
                // A cancelled task is not checked above, so reading Result throws here. A
                // successful result of the wrong type becomes null, and the where T : class
                // constraint is what allows the 'as' cast.
                return t.Result as T;
            });
        }
    }
}

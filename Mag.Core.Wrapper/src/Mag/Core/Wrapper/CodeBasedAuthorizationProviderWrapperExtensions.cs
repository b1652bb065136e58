using System.Threading.Tasks;

namespace Mag.Core.Wrapper
{
    /// <summary>A set of extensions of <see cref="T:Mag.Core.Wrapper.CodeBasedAuthorizationProviderJavaWrapper" />
    /// done with C# language</summary>
    public static class CodeBasedAuthorizationProviderWrapperExtensions
    {
        /// <summary>Initiates authorisation and retrieves the authentication uri</summary>
        /// <param name="provider">This <see cref="T:Mag.Core.Wrapper.CodeBasedAuthorizationProviderJavaWrapper" /> object.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with target result as soon as operation is done.</returns>
        public static Task<Java.Lang.String> InitiateAuthorizationAsync(
            this CodeBasedAuthorizationProviderJavaWrapper provider)
        {
            // The Java future yields a Java string; the cast in GetAsync gives null if the result
            // is some other type.
            return MagClientWrapperExtensions.GetAsync<Java.Lang.String>(provider.InitiateAuthorization());
        }

        /// <summary>Requests the authorization based on the given code and state.</summary>
        /// <param name="provider">This <see cref="T:Mag.Core.Wrapper.CodeBasedAuthorizationProviderJavaWrapper" /> object.</param>
        /// <param name="code">The authentication code.</param>
        /// <param name="state">The authentication state.</param>
        /// <returns>A <see cref="T:System.Threading.Tasks.Task`1" /> that resolves with target result as soon as operation is done. Please
        /// note - the <see cref="T:Mag.Core.Wrapper.Authorization" /> value might be <see langword="null" />.</returns>
        public static Task<Authorization> RequestAuthorizationAsync(
            this CodeBasedAuthorizationProviderJavaWrapper provider,
            string code,
            string state)
        {
            // Code and state are passed through without checks. A null string reaches Java as a
            // null reference.
            return MagClientWrapperExtensions.GetAsync<Authorization>(provider.RequestAuthorization(code, state));
        }
    }
}

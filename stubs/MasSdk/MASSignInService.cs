// Stand-in for the gateway's sign-in (the identity provider's browser page and the OAuth token endpoint behind the CA MAS SDK; not
// served here). It grants nothing by itself: a browser sign-in is cancelled, a code is refused and an unlock needs the device user,
// unless a test's own call approved it first (ApproveNextSignIn, ConfirmUserPresence, ClientAccessToken, SignIn).
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace CA.Mas.StandIn
{
    public static class MASSignInService
    {
        private static readonly ConcurrentDictionary<string, Grant> Codes = new();
        private static readonly object Gate = new();
        private static (string UserName, string AccessToken)? _approved;
        private static bool _userPresence;

        /// <summary>What a redeemed authorization code grants.</summary>
        public sealed record Grant(string UserName, string AccessToken, string ClientId, string State, string CodeChallenge, string CodeChallengeMethod);

        /// <summary>The token the app gets for the client-credentials flow; null (the default) grants none.</summary>
        public static string ClientAccessToken { get; set; }

        /// <summary>The browser page every sign-in is shown in.</summary>
        public static OpenId.AppAuth.Browser.BrowserDescriptor Browser { get; set; } =
            new("local.signin.page", Array.Empty<string>(), "1.0", false);

        /// <summary>The next browser sign-in is completed by <paramref name="userName"/>; its code then grants <paramref name="accessToken"/>.</summary>
        public static void ApproveNextSignIn(string userName, string accessToken)
        {
            if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(accessToken))
                throw new ArgumentException("A user name and an access token are needed");
            lock (Gate)
                _approved = (userName, accessToken);
        }

        /// <summary>Logs <paramref name="userName"/> in at once, as a finished sign-in would.</summary>
        public static void SignIn(string userName, string accessToken)
        {
            if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(accessToken))
                throw new ArgumentException("A user name and an access token are needed");
            Com.CA.Mas.Foundation.MASUser.SetCurrentUser(new Com.CA.Mas.Foundation.MASUser(userName, accessToken));
            Com.CA.Mas.Foundation.MASDevice.CurrentDevice.Register();
        }

        /// <summary>The device user confirmed their presence: the next session unlock succeeds.</summary>
        public static void ConfirmUserPresence()
        {
            lock (Gate)
                _userPresence = true;
        }

        /// <summary>Forgets approvals, codes and the client token (not the current user).</summary>
        public static void Reset()
        {
            lock (Gate)
            {
                _approved = null;
                _userPresence = false;
            }
            Codes.Clear();
            ClientAccessToken = null;
        }

        /// <summary>
        /// Shows the sign-in page for an authorize URL. Gives the redirect (code and state) when a sign-in was approved, null when nobody
        /// signs in (the page is closed).
        /// </summary>
        internal static Android.Net.Uri Authorize(Android.Net.Uri authorizeUrl)
        {
            (string UserName, string AccessToken)? approved;
            lock (Gate)
            {
                approved = _approved;
                _approved = null;
            }

            var redirect = authorizeUrl?.GetQueryParameter("redirect_uri");
            if (approved is null || string.IsNullOrWhiteSpace(redirect))
                return null;

            var state = authorizeUrl.GetQueryParameter("state");
            var builder = Android.Net.Uri.Parse(redirect).BuildUpon();
            if (authorizeUrl.GetQueryParameter("response_type") != "code" || string.IsNullOrWhiteSpace(authorizeUrl.GetQueryParameter("client_id")))
            {
                builder.AppendQueryParameter("error", "invalid_request");
            }
            else
            {
                var code = Guid.NewGuid().ToString("N");
                Codes[code] = new Grant(approved.Value.UserName, approved.Value.AccessToken, authorizeUrl.GetQueryParameter("client_id"), state,
                    authorizeUrl.GetQueryParameter("code_challenge"), authorizeUrl.GetQueryParameter("code_challenge_method"));
                builder.AppendQueryParameter("code", code);
            }
            if (state is not null)
                builder.AppendQueryParameter("state", state);
            return builder.Build();
        }

        /// <summary>The grant of a code issued by Authorize, once; null for an unknown code, another state or a wrong PKCE verifier.</summary>
        internal static Grant Redeem(string code, string state, string codeVerifier)
        {
            if (code is null || !Codes.TryRemove(code, out var grant))
                return null;
            if (grant.State != state)
                return null;
            if (grant.CodeChallenge is not null)
            {
                var expected = grant.CodeChallengeMethod == "plain"
                    ? codeVerifier
                    : codeVerifier is null ? null : OpenId.AppAuth.CodeVerifierUtil.DeriveCodeVerifierChallenge(codeVerifier);
                if (expected != grant.CodeChallenge)
                    return null;
            }
            return grant;
        }

        internal static bool TakeUserPresence()
        {
            lock (Gate)
            {
                var confirmed = _userPresence;
                _userPresence = false;
                return confirmed;
            }
        }
    }
}

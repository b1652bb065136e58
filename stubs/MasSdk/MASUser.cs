// Stand-in for the CA MAS Foundation Android SDK binding (Com.CA.Mas.Foundation, not served here): the user (login through an
// authorization request handler or an authorization code, logout, session lock), the authorization request/response and the device.
// There is no identity provider here: logging in exchanges the code with CA.Mas.StandIn.MASSignInService, which grants nothing unless a
// test approved a sign-in; so by default nobody is logged in and LoginAsync fails.
using System;
using System.Threading.Tasks;
using CA.Mas.StandIn;

namespace Com.CA.Mas.Foundation
{
    public class MASUser : Java.Lang.Object
    {
        private static readonly object Gate = new();
        private static MASUser _currentUser;

        internal MASUser(string userName, string accessToken)
        {
            UserName = userName;
            AccessToken = accessToken;
        }

        /// <summary>The logged-in user; null when nobody is logged in.</summary>
        public static MASUser CurrentUser
        {
            get { lock (Gate) return _currentUser; }
        }

        public string UserName { get; }
        public bool IsActive => IsCurrentUser;
        public bool IsAuthenticated => IsCurrentUser && AccessToken is not null;
        public bool IsCurrentUser => ReferenceEquals(CurrentUser, this);
        public bool IsSessionLocked { get; private set; }
        internal string AccessToken { get; private set; }

        /// <summary>Starts a login: the handler is asked to authorize the request (e.g. in a browser).</summary>
        public static void Login(MASAuthorizationRequest request, IMASAuthorizationRequestHandler handler)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request));
            if (handler is null)
                throw new ArgumentNullException(nameof(handler));
            handler.Authorize(request);
        }

        /// <summary>Exchanges the authorization code of the response for a session of the user it was issued to.</summary>
        public static Task LoginAsync(MASAuthorizationResponse response) => Task.Run(() =>
        {
            if (!MAS.IsStarted)
                throw new MASException("MAS is not started");
            if (response?.Code is null)
                throw new MASException("The authorization response carries no code");

            var verifier = Com.CA.Mas.Core.Oauth.CodeVerifierCache.Instance.Take(response.State);
            var grant = MASSignInService.Redeem(response.Code, response.State, verifier)
                ?? throw new MASException("invalid_grant: the authorization code was not accepted", new Com.CA.Mas.Core.Error.MAGError("invalid_grant"));

            SetCurrentUser(new MASUser(grant.UserName, grant.AccessToken));
            MASDevice.CurrentDevice.Register();
        });

        public Task LogoutAsync(bool force) => Task.Run(() =>
        {
            lock (Gate)
            {
                if (!ReferenceEquals(_currentUser, this))
                {
                    if (!force)
                        throw new MASException("This user is not logged in");
                    return;
                }
                _currentUser = null;
            }
            AccessToken = null;
            MAS.Log($"user {UserName} logged out");
        });

        public Task LockSessionAsync() => Task.Run(() =>
        {
            if (!IsAuthenticated)
                throw new MASException("No session to lock");
            IsSessionLocked = true;
        });

        /// <summary>Unlocking asks the device for its user's presence; without that confirmation it throws UserAuthenticationRequiredException.</summary>
        public Task UnlockSessionAsync() => Task.Run(() =>
        {
            if (!IsSessionLocked)
                return;
            if (!MASSignInService.TakeUserPresence())
                throw new UserAuthenticationRequiredException("The device user must authenticate to unlock the session");
            IsSessionLocked = false;
        });

        /// <summary>Throws the locked session away: the user has to log in again.</summary>
        public Task RemoveSessionLockAsync() => Task.Run(() =>
        {
            if (!IsSessionLocked)
                return;
            IsSessionLocked = false;
            lock (Gate)
            {
                if (ReferenceEquals(_currentUser, this))
                    _currentUser = null;
            }
            AccessToken = null;
        });

        internal static void SetCurrentUser(MASUser user)
        {
            lock (Gate)
                _currentUser = user;
            MAS.Log(user is null ? "no current user" : $"user {user.UserName} logged in");
        }

        public class UserAuthenticationRequiredException : Java.Lang.Exception
        {
            public UserAuthenticationRequiredException(string message) : base(message) { }
        }
    }

    public interface IMASAuthorizationRequestHandler
    {
        void Authorize(MASAuthorizationRequest request);
    }

    /// <summary>An OAuth authorization-code request for the configured client.</summary>
    public class MASAuthorizationRequest : Java.Lang.Object
    {
        private MASAuthorizationRequest() { }

        public string ClientId { get; private set; }
        public string ResponseType { get; private set; }
        public Android.Net.Uri RedirectUri { get; private set; }
        public string State { get; private set; }
        public string Display { get; private set; }
        public string Scope { get; private set; }

        public class MASAuthorizationRequestBuilder : Java.Lang.Object
        {
            /// <summary>Client, redirect URI and scope of the first client of the current configuration; a fresh random state.</summary>
            public MASAuthorizationRequest BuildDefault()
            {
                var configuration = MASConfiguration.CurrentConfiguration
                    ?? throw new MASException("MAS has no configuration; start it first");

                return new MASAuthorizationRequest
                {
                    ClientId = configuration.ClientId,
                    ResponseType = "code",
                    RedirectUri = configuration.RedirectUri is null ? null : Android.Net.Uri.Parse(configuration.RedirectUri),
                    State = Guid.NewGuid().ToString("N"),
                    Scope = configuration.Scope,
                };
            }
        }
    }

    /// <summary>The redirect that ends a browser login: its code and state.</summary>
    public class MASAuthorizationResponse : Java.Lang.Object
    {
        private MASAuthorizationResponse(string code, string state)
        {
            Code = code;
            State = state;
        }

        public string Code { get; }
        public string State { get; }

        public static MASAuthorizationResponse FromUri(Android.Net.Uri uri)
        {
            if (uri is null)
                throw new ArgumentNullException(nameof(uri));
            return new MASAuthorizationResponse(uri.GetQueryParameter("code"), uri.GetQueryParameter("state"));
        }
    }

    /// <summary>This device's registration with the gateway; registered when a user logs in or the app gets a client token.</summary>
    public class MASDevice : Java.Lang.Object
    {
        private static readonly MASDevice Device = new();

        private MASDevice() { }

        public static MASDevice CurrentDevice => Device;

        public string Identifier { get; } = Guid.NewGuid().ToString("N");
        public bool IsRegistered => Com.CA.Mas.Core.Store.StorageProvider.Instance.TokenManager.MagIdentifier is not null;

        public Task DeregisterAsync() => Task.Run(() =>
        {
            if (!IsRegistered)
                throw new MASException("The device is not registered");
            ResetLocally();
        });

        /// <summary>Forgets the registration and the user on this device only.</summary>
        public void ResetLocally()
        {
            MASUser.SetCurrentUser(null);
            Com.CA.Mas.Core.Store.StorageProvider.Instance.TokenManager.MagIdentifier = null;
        }

        internal void Register()
        {
            var tokenManager = Com.CA.Mas.Core.Store.StorageProvider.Instance.TokenManager;
            tokenManager.MagIdentifier ??= Guid.NewGuid().ToString("N");
        }
    }
}

namespace Com.CA.Mas.Core.Store
{
    public class StorageProvider : Java.Lang.Object
    {
        public static StorageProvider Instance { get; } = new();

        private StorageProvider() { }

        public TokenManager TokenManager { get; } = new();
    }

    public class TokenManager : Java.Lang.Object
    {
        /// <summary>The gateway's identifier of this device; null while the device is not registered.</summary>
        public string MagIdentifier { get; internal set; }
    }
}

namespace Com.CA.Mas.Core.Oauth
{
    /// <summary>PKCE code verifiers kept by the state of the authorization request they belong to.</summary>
    public class CodeVerifierCache : Java.Lang.Object
    {
        private readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> _verifiers = new();

        public static CodeVerifierCache Instance { get; } = new();

        private CodeVerifierCache() { }

        public void Store(string state, string codeVerifier)
        {
            if (state is not null)
                _verifiers[state] = codeVerifier;
        }

        /// <summary>The verifier stored for <paramref name="state"/>, removed from the cache; null if none.</summary>
        public string Take(string state) => state is not null && _verifiers.TryRemove(state, out var verifier) ? verifier : null;
    }
}

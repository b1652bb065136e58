// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): the client's state machine (Initializing, then NotActivated or
// Authenticated; Activated and Authenticated after a sign-in; Destroyed; Corrupt), its storages and its state-change events.
// The client is signed in when Authorize is handed an Authorization, which the sign-in providers get from the gateway's token endpoint.
using System;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Xamarin.Mag
{
    public enum MagState
    {
        Initializing,
        NotActivated,
        Activated,
        Authenticated,
        Destroyed,
        Corrupt,
    }

    public class InternalStateChange
    {
        public InternalStateChange(string stateMachine, string fromState, string toState)
        {
            StateMachine = stateMachine;
            FromState = fromState;
            ToState = toState;
        }

        public string StateMachine { get; }

        public string FromState { get; }

        public string ToState { get; }
    }

    /// <summary>
    /// The outcome of a sign-in: the access token the authenticated client sends as "Authorization: Bearer ...".
    /// </summary>
    public class Authorization
    {
        [JsonConstructor]
        public Authorization(string accessToken)
        {
            if (string.IsNullOrWhiteSpace(accessToken))
                throw new ArgumentNullException(nameof(accessToken));

            AccessToken = accessToken;
        }

        public string AccessToken { get; }
    }

    public class MagClient
    {
        private const string AuthorizationKey = "mag.authorization";
        private readonly object _gate = new object();
        private MagState _state = MagState.Initializing;
        private Authorization _authorization;

        public MagClient(MagConfiguration magConfiguration, NetworkEngine networkEngine, KeyValueStorage publicKeyValueStorage,
            KeyValueStorage authenticatedKeyValueStorage, ClientCertificateManager clientCertificateManager)
        {
            MagConfiguration = magConfiguration ?? throw new ArgumentNullException(nameof(magConfiguration));
            NetworkEngine = networkEngine ?? throw new ArgumentNullException(nameof(networkEngine));
            PublicKeyValueStorage = publicKeyValueStorage ?? throw new ArgumentNullException(nameof(publicKeyValueStorage));
            AuthenticatedKeyValueStorage = authenticatedKeyValueStorage ?? throw new ArgumentNullException(nameof(authenticatedKeyValueStorage));
            ClientCertificateManager = clientCertificateManager;

            // Starts in the background, as the SDK does: listeners attached right after construction still hear the outcome.
            Task.Run(Start);
        }

        internal MagConfiguration MagConfiguration { get; }

        internal NetworkEngine NetworkEngine { get; }

        internal KeyValueStorage PublicKeyValueStorage { get; }

        internal KeyValueStorage AuthenticatedKeyValueStorage { get; }

        internal ClientCertificateManager ClientCertificateManager { get; }

        public MagState CurrentMagState
        {
            get
            {
                lock (_gate)
                    return _state;
            }
        }

        internal Authorization Authorization
        {
            get
            {
                lock (_gate)
                    return _authorization;
            }
        }

        public event EventHandler<MagState> MagStateChanged;

        public event EventHandler<InternalStateChange> InternalStateChanged;

        /// <summary>
        /// Signs the user in with the given authorization: the client becomes Activated, then Authenticated, and keeps the
        /// authorization in its authenticated storage.
        /// </summary>
        public async Task Authorize(Authorization authorization)
        {
            if (authorization == null)
                throw new ArgumentNullException(nameof(authorization));

            var state = CurrentMagState;
            if (state == MagState.Initializing || state == MagState.Destroyed || state == MagState.Corrupt)
                throw new InvalidOperationException($"The MAG client can't be authorized while {state}");

            await AuthenticatedKeyValueStorage.Put(AuthorizationKey, JsonConvert.SerializeObject(authorization)).ConfigureAwait(false);
            lock (_gate)
                _authorization = authorization;

            SetState(MagState.Activated);
            SetState(MagState.Authenticated);
        }

        /// <summary>
        /// Wipes both storages (waiting at most timeoutMilliseconds) and ends the client: it is Destroyed afterwards.
        /// </summary>
        public async Task RemoveAndDestroy(int timeoutMilliseconds)
        {
            lock (_gate)
                _authorization = null;

            try
            {
                var wipe = Task.WhenAll(PublicKeyValueStorage.DeleteAll(), AuthenticatedKeyValueStorage.DeleteAll());
                if (timeoutMilliseconds > 0)
                    await wipe.WaitAsync(TimeSpan.FromMilliseconds(timeoutMilliseconds)).ConfigureAwait(false);
                else
                    await wipe.ConfigureAwait(false);
            }
            finally
            {
                SetState(MagState.Destroyed);
            }
        }

        private async Task Start()
        {
            try
            {
                var stored = await AuthenticatedKeyValueStorage.Get(AuthorizationKey).ConfigureAwait(false);
                var authorization = string.IsNullOrEmpty(stored) ? null : JsonConvert.DeserializeObject<Authorization>(stored);
                lock (_gate)
                    _authorization = authorization;

                SetState(authorization != null ? MagState.Authenticated : MagState.NotActivated);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"[MagClient] start failed: {ex.Message}");
                SetState(MagState.Corrupt);
            }
        }

        private void SetState(MagState state)
        {
            MagState from;
            lock (_gate)
            {
                from = _state;
                if (from == state || (from == MagState.Destroyed && state != MagState.Destroyed))
                    return;

                _state = state;
            }

            InternalStateChanged?.Invoke(this, new InternalStateChange(nameof(MagClient), from.ToString(), state.ToString()));
            MagStateChanged?.Invoke(this, state);
        }
    }
}

namespace Teltarex.WhiteLabel.Core.Controllers;

using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Storage;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;

using global::Xamarin.Mag;
using MvvmCross;
using System;
using System.Linq;
using System.Threading.Tasks;

/// <summary>
/// Provides control features for the MAG client.
/// </summary>
public class MagController
{
    /// <summary>
    /// The MAG client.
    /// </summary>
    /// <value> The MAG client. </value>
    public MagClient? MagClient { get; set; }

    /// <summary>
    /// The network engine.
    /// </summary>
    /// <value> The network engine. </value>
    public NetworkEngine? NetworkEngine { get; set; }

    /// <summary>
    /// The public storage.
    /// </summary>
    /// <value> The public storage. </value>
    public MemoryStorage? PublicStorage { get; set; }

    /// <summary>
    /// The authenticated storage.
    /// </summary>
    /// <value> The authenticated storage. </value>
    public MemoryStorage? AuthenticatedStorage { get; set; }

    /// <summary>
    /// The authorization configuration.
    /// </summary>
    /// <value> The authorization configuration. </value>
    public AuthorizationConfiguration? AuthorizationConfiguration { get; set; }

    /// <summary>
    /// The code based authorization provider.
    /// </summary>
    /// <value> The code based authorization provider. </value>
    public CodeBasedAuthorizationProvider? CodeBasedAuthorizationProvider { get; set; }

    /// <summary>
    /// The samlart authorization provider.
    /// </summary>
    /// <value> The samlart authorization provider. </value>
    public SamlArtAuthorizationProvider? SamlArtAuthorizationProvider { get; set; }

    /// <summary>
    /// The anonymous http client.
    /// </summary>
    /// <value> The anonymous http client. </value>
    public MagHttpClient? AnonymousHttpClient { get; set; }

    /// <summary>
    /// The authenticated http client.
    /// </summary>
    /// <value> The authenticated http client. </value>
    public MagHttpClient? AuthenticatedHttpClient { get; set; }

    /// <summary>
    /// Gets a value indicating whether we are authenticated.
    /// </summary>
    /// <value> True if we are authenticated, false otherwise. </value>
    public bool IsAuthenticated => MagClient?.CurrentMagState == MagState.Authenticated;

    private bool IsTestingModuleLoaded()
    {
        return Modules.GetModules<IModule>().Any(x => x.GetType().Name.Contains("TestModule"));
    }

    /// <summary>
    /// Initializes this MAG.
    /// </summary>
    public async Task Init()
    {
        try
        {
            var config = await GetConfig();
            if (config == null)
            {
                throw new Exception("No mag config found");
            }

            MagConfiguration magConfiguration = new MagConfiguration(
                config.MagClientId,
                config.ServerEndpoint,
                config.Organization,
                config.AnonymousScope,
                config.ClientCertificateRenewInterval
                );

            AuthorizationConfiguration = new AuthorizationConfiguration(
                config.AuthorizationScope,
                config.AuthorizationEndpoint,
                config.CallbackEndpoint);

            var clientCertificateManager = new ClientCertificateManager();

            NetworkEngineBuilder networkEngineBuilder = new NetworkEngineBuilder(clientCertificateManager);

            networkEngineBuilder = networkEngineBuilder.EnablePinning(
                magConfiguration.ServerEndpoint?.Replace("https://", string.Empty) ?? string.Empty,
                config.Certificates?.Select(x => string.Join("", x))?.ToArray() ?? Array.Empty<string>())
                .SetTimeOut(60);

            // The network logger is optional. The engine is built without one when none is
            // registered.
            if (MvvmCross.Mvx.IoCProvider.TryResolve<INetworkLogger>(out var networkLogger))
            {
                networkEngineBuilder.SetLogger(networkLogger);
            }

            NetworkEngine = networkEngineBuilder.Build();

            PublicStorage = new MemoryStorage();
            AuthenticatedStorage = new MemoryStorage();

            // The client certificate manager is shared with the network engine builder above, so
            // both use the same client certificates.
            MagClient = new MagClient(magConfiguration, NetworkEngine, PublicStorage, AuthenticatedStorage, clientCertificateManager);

            // Handlers are attached before the authorization providers and HTTP clients are
            // created and before the startup wait, so a Corrupt state reached during
            // initialization still opens the corrupt page.
            MagClient.MagStateChanged += MagStateChanged;
            MagClient.InternalStateChanged += ClientOnInternalStateChanged;

            CodeBasedAuthorizationProvider = new CodeBasedAuthorizationProvider(MagClient, AuthorizationConfiguration);
            SamlArtAuthorizationProvider = new SamlArtAuthorizationProvider(MagClient, "app2app");

            AnonymousHttpClient = NetworkEngine.GetAnonymousHttpClient(MagClient);
            AuthenticatedHttpClient = NetworkEngine.GetAuthenticatedHttpClient(MagClient);

            // When a module whose type name contains "TestModule" is loaded, Init returns right
            // after building the clients, without waiting for startup.
            if (IsTestingModuleLoaded())
            {
                return;
            }

            // Polls every 50 ms until the client leaves Initializing. There is no timeout, so Init
            // does not return while the state stays Initializing.
            while (MagClient.CurrentMagState == MagState.Initializing)
            {
                await Task.Delay(50);
            }

            return;
        }
        catch (Exception ex)
        {
            AppData.TrackError(ex);
            throw;
        }
    }

    private async Task<MagConfig?> GetConfig()
    {
        string filename;
        // Any environment other than Accept or Test, including Live, reads mag_config.json.
        switch (AppEnvironmentController.Environment)
        {
            case Core.Environment.Live:
                filename = "mag_config.json";
                break;
            case Core.Environment.Accept:
                filename = "mag_config_accept.json";
                break;
            case Core.Environment.Test:
                filename = "mag_config_test.json";
                break;
            default:
                filename = "mag_config.json";
                break;
        }

        // Loading the file is delegated to the platform-specific controller, which must be
        // registered in the IoC container. A null result makes Init throw.
        return await Mvx.IoCProvider.Resolve<IPlatformMagController>().GetConfig(filename);
    }

    /// <summary>
    /// Resets this MAG.
    /// </summary>
    /// <returns> A Task. </returns>
    public async Task Reset()
    {
        // Reset does nothing when Init has not yet created a client.
        if (MagClient == null)
        {
            return;
        }

        // Unsubscribes from MagStateChanged only after RemoveAndDestroy finishes, whatever its
        // outcome. A corrupt state raised while the client is being destroyed can therefore still
        // open the corrupt page. The outer await waits for the inner async continuation as well as
        // the destroy.
        await await MagClient.RemoveAndDestroy(5000).ContinueWith(async t => { MagClient.MagStateChanged -= MagStateChanged; });
    }

    /// <summary>
    /// Executes the 'mag state changed' action.
    /// </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="state">  The state. </param>
    private void MagStateChanged(object? sender, MagState state)
    {
        // Only the Corrupt state is acted on. All other state changes are ignored here.
        if (state == MagState.Corrupt)
        {
            AppData.TrackInfo($"[MagState] Corrupt");
            var appController = Mvx.IoCProvider.Resolve<IAppController>();
            appController.OpenCorruptPage();
        }
    }

    /// <summary>
    /// Executes the 'internal state changed' action.
    /// </summary>
    /// <param name="sender"> Source of the event. </param>
    /// <param name="change"> The change. </param>
    private void ClientOnInternalStateChanged(object? sender, InternalStateChange change)
    {
        Zaldenia.Core.Common.Debug.WriteLine($"Internal state changed: {change.StateMachine}: {change.FromState} - {change.ToState}");
    }
}

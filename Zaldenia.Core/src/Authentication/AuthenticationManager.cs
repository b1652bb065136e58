/*
 * Manages the app's authentication against the CMS. The token response is stored in the local
 * database as a runtime-chosen type, reached through reflection-built generic calls. Authenticate
 * posts an AuthenticationRequest and saves the response. SignRequest authenticates on demand when
 * nothing is stored. ResetAuthentication clears the stored response and the in-memory flag, so the
 * next call authenticates again.
 */
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.DL.Contracts;
using System.Reflection;

namespace Zaldenia.Core.Authentication;

public partial class AuthenticationManager
{
    public IDatabase Database => Modules.Database;
    public bool IsAuthenticated { get; private set; }

    public string AuthenticationId { get; private set; }

    /// <summary>
    /// This is resolved once per instance. It takes the first parameterless generic GetItems on
    /// IDatabase and closes it over the configured auth response type.
    /// </summary>
    MethodInfo GetItemsMethod { get; } = typeof(IDatabase).GetMethods().FirstOrDefault(i => i.Name == "GetItems" && i.ContainsGenericParameters && !i.GetParameters().Any())
        .MakeGenericMethod(BaseCmsModule<CmsConfigurationAttribute>.Instance.GetAuthResponseType());

    internal AuthenticationManager() { }

    /// <summary>
    /// Returns the first stored auth response, or null when the table is empty.
    /// </summary>
    private IAuthenticateResponse GetAuthenticateResponse() => (GetItemsMethod.Invoke(Database, null) as System.Collections.IEnumerable).Cast<IAuthenticateResponse>().FirstOrDefault();

    private Guid GetAuthenticationId()
    {
        // If nothing is stored, this is treated as a first start and a fresh random Guid is
        // returned; that Guid is not persisted here.
        Guid? guid = GetAuthenticateResponse()?.ClientId;

        if (guid == null)
            SAL.Cms.IsFirstStart = true;

        return guid ?? Guid.NewGuid();
    }

    public Task<IAuthenticateResponse> GetAuthResponse()
    {
        if (IsAuthenticated)
            return Task.FromResult(GetAuthenticateResponse());
        throw new InvalidOperationException("Not authenticated....");
    }

    public async Task<bool> Authenticate(string url)
    {
        var aR = new AuthenticationRequest();
        return await Authenticate(url, aR);
    }

    public DateTime LastAuthenticated { get; private set; }

    public async Task<bool> Authenticate(string url, AuthenticationRequest aR)
    {
        // A successful authentication is reused for up to 10 minutes. The timestamp is set before
        // the request, so a failed retry while authenticated also restarts the window.
        if (IsAuthenticated && DateTime.Now.Subtract(LastAuthenticated).TotalMinutes <= 10)
            return true;

        LastAuthenticated = DateTime.Now;

        try
        {
            // This overwrites the random AppId made by the request's constructor, so the server
            // sees the stored ClientId when one exists.
            aR.AppId = GetAuthenticationId().ToString();
            var response = await SAL.Cms.ApiParser.PostString(url, Newtonsoft.Json.JsonConvert.SerializeObject(aR));

            if (!string.IsNullOrWhiteSpace(response))
            {
                // Deserializes the response into the configured auth response type through
                // reflection. If the response is empty or does not deserialize to an
                // IAuthenticateResponse, the method falls through and returns false.
                if (typeof(Newtonsoft.Json.JsonConvert).GetMethods().FirstOrDefault(i => i.Name == "DeserializeObject" && i.ContainsGenericParameters && i.GetParameters().Count() == 1)
                    .MakeGenericMethod(BaseCmsModule<CmsConfigurationAttribute>.Instance.GetAuthResponseType())
                    .Invoke(null, new[] { response }) is IAuthenticateResponse result)
                {
                    // Copies the stored record's Internalid onto the new response before saving;
                    // on the first authentication, result keeps its own Internalid.
                    var previous = GetAuthenticateResponse() ?? result;
                    result.Internalid = previous.Internalid;

                    result.Save();

                    AuthenticationId = result.ClientId.ToString();

                    BaseCmsModule<CmsConfigurationAttribute>.Debug("[AuthenticationManager] Authenticated");

                    IsAuthenticated = true;
                    return true;
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure is reported with the AppId that was sent, and the method returns false
            // instead of throwing.
            Modules.AppCenter?.TrackError(ex, new System.Collections.Generic.Dictionary<string, string>() { { "AuthIssue", aR?.AppId } });
            BaseCmsModule<CmsConfigurationAttribute>.Debug($"[{nameof(AuthenticationManager)}] {ex}");
            return false;
        }

        return false;
    }

    public async Task<string> SignRequest(string Request)
    {
        try
        {
            var Response = GetAuthenticateResponse();

            // Authenticates only when nothing is stored, the manager is not yet authenticated and
            // the configured token URL is not blank.
            if (Response == null && !IsAuthenticated && !string.IsNullOrWhiteSpace(BaseCmsModule<CmsConfigurationAttribute>.Configuration.AuthenticateUrl))
            {
                if (await Authenticate(BaseCmsModule<CmsConfigurationAttribute>.Configuration.AuthenticateUrl))
                {
                    Response = GetAuthenticateResponse();
                }
            }

            // Any exception here or in signing is logged by the catch below, and the caller gets
            // null.
            if (Response == null && IsAuthenticated)
                throw new InvalidOperationException("Could not authenticate");

            var signedRequest = await DoSignRequest(Request, Response.PublicKey);

            return signedRequest;
        }
        catch (Exception ex)
        {
            BaseCmsModule<CmsConfigurationAttribute>.Debug($"[{nameof(AuthenticationManager)}] {ex}");
            return null;
        }
    }

    public Task ResetAuthentication()
    {
        IsAuthenticated = false;
        // Clears the auth response table through the generic ClearTable. The next
        // GetAuthenticationId then marks a first start and generates a new Guid.
        typeof(IDatabase).GetMethod("ClearTable").MakeGenericMethod(BaseCmsModule<CmsConfigurationAttribute>.Instance.GetAuthResponseType()).Invoke(Database, null);
        return Task.CompletedTask;
    }
}

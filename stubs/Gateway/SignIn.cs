// Stand-in for the gateway's sign-in service (OAuth authorization code; not served here). It lets its
// one user in and nobody else decides anything: the sign-in page checks what the app's
// CodeBasedAuthorizationProvider sends (response_type=code, the configured client_id and redirect_uri,
// a state) and redirects to the redirect_uri with a fresh one-time code and the same state; the token
// endpoint exchanges that code, once, for an access token. Every call without a valid access token gets
// 401, except those marked AllowAnonymous and the tests' /_stub/ calls.
// Also the anonymous onboarding calls of Core.Onboarding's OnboardingApiParser: connect/v1/idpselection (the identity
// provider the acr_values header asks for) and connect/v1/startapp2app, whose address stands in for the
// DigiD app (no such app here): it sends the app back to SignIn:App2AppReturnUri with a one-time SAML
// artifact in its "app-app" answer, which the token endpoint exchanges like a code.
// POST /_stub/signin/cancel: the user cancels at the next sign-in page (it redirects with error=cancelled).
using System.Collections.Concurrent;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Authorization;

namespace WhiteLabel.Stubs.Gateway;

public sealed class SignIn(GatewayData data, IConfiguration config)
{
    private readonly ConcurrentDictionary<string, bool> _codes = new();
    private readonly ConcurrentDictionary<string, bool> _tokens = new();
    private readonly ConcurrentDictionary<string, bool> _artifacts = new();
    private volatile bool _cancelNext;

    private string ClientId => config["SignIn:ClientId"];

    private string RedirectUri => config["SignIn:RedirectUri"];

    public void Map(WebApplication app)
    {
        app.MapGet("/auth/oauth/v2/authorize", Authorize).AllowAnonymous();
        app.MapPost("/auth/oauth/v2/token", Token).AllowAnonymous();
        app.MapGet("/connect/v1/idpselection", (HttpRequest request) =>
            Results.Json(new { response = request.Headers["acr_values"].ToString(), status = StatusCodes.Status200OK })).AllowAnonymous();
        app.MapPost("/connect/v1/startapp2app", (HttpRequest request) =>
            Results.Json(new { url = $"{request.Scheme}://{request.Host}/auth/app2app?RelayState={GatewayData.NewId()}" })).AllowAnonymous();
        app.MapGet("/auth/app2app", IdApp).AllowAnonymous();
        app.MapPost("/_stub/signin/cancel", () => _cancelNext = true);
    }

    public async Task RequireToken(HttpContext context, Func<Task> next)
    {
        var open = context.GetEndpoint()?.Metadata.GetMetadata<IAllowAnonymous>() != null
                   || context.Request.Path.StartsWithSegments("/_stub");
        var header = context.Request.Headers.Authorization.ToString();
        if (open || (header.StartsWith("Bearer ", StringComparison.Ordinal) && _tokens.ContainsKey(header["Bearer ".Length..].Trim())))
        {
            await next();
            return;
        }

        context.Response.StatusCode = StatusCodes.Status401Unauthorized;
    }

    private IResult Authorize(string response_type, string client_id, string redirect_uri, string state)
    {
        if (response_type != "code" || client_id != ClientId || redirect_uri != RedirectUri || string.IsNullOrEmpty(state))
            return Results.BadRequest("Unknown client, redirect or response type, or no state");

        var separator = redirect_uri.Contains('?') ? '&' : '?';
        if (_cancelNext)
        {
            _cancelNext = false;
            return Results.Redirect($"{redirect_uri}{separator}error=cancelled&state={Uri.EscapeDataString(state)}");
        }

        var code = GatewayData.NewId();
        _codes[code] = true;
        return Results.Redirect($"{redirect_uri}{separator}code={code}&state={Uri.EscapeDataString(state)}");
    }

    /// <summary>The DigiD app's part: its one user confirms and it sends the app back with a one-time artifact.</summary>
    private IResult IdApp(string RelayState)
    {
        var artifact = GatewayData.NewId();
        _artifacts[artifact] = true;
        var answer = JsonSerializer.Serialize(new { SAMLart = artifact, RelayState });
        var returnUri = config["SignIn:App2AppReturnUri"];
        return Results.Redirect($"{returnUri}{(returnUri.Contains('?') ? '&' : '?')}app-app={Uri.EscapeDataString(Convert.ToBase64String(Encoding.UTF8.GetBytes(answer)))}");
    }

    private async Task<IResult> Token(HttpRequest request)
    {
        var form = await request.ReadFormAsync();
        var granted = form["client_id"] == ClientId && form["grant_type"].ToString() switch
        {
            "authorization_code" => form["redirect_uri"] == RedirectUri && _codes.TryRemove(form["code"].ToString(), out _),
            "saml_artifact" => _artifacts.TryRemove(form["SAMLart"].ToString(), out _),
            _ => false,
        };
        if (!granted)
            return Results.Json(new { error = "invalid_grant" }, statusCode: StatusCodes.Status400BadRequest);

        var token = GatewayData.NewId();
        _tokens[token] = true;
        return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
    }
}

// Stand-in for the gateway's sign-in service (OAuth authorization code; not served here). It lets its
// one user in and nobody else decides anything: the sign-in page checks what the app's
// CodeBasedAuthorizationProvider sends (response_type=code, the configured client_id and redirect_uri,
// a state) and redirects to the redirect_uri with a fresh one-time code and the same state; the token
// endpoint exchanges that code, once, for an access token. Every call without a valid access token gets
// 401, except those marked AllowAnonymous and the tests' /_stub/ calls.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Authorization;

namespace WhiteLabel.Stubs.Gateway;

public sealed class SignIn(GatewayData data, IConfiguration config)
{
    private readonly ConcurrentDictionary<string, bool> _codes = new();
    private readonly ConcurrentDictionary<string, bool> _tokens = new();

    private string ClientId => config["SignIn:ClientId"];

    private string RedirectUri => config["SignIn:RedirectUri"];

    public void Map(WebApplication app)
    {
        app.MapGet("/auth/oauth/v2/authorize", Authorize).AllowAnonymous();
        app.MapPost("/auth/oauth/v2/token", Token).AllowAnonymous();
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

        var code = NewSecret();
        _codes[code] = true;
        return Results.Redirect($"{redirect_uri}{(redirect_uri.Contains('?') ? '&' : '?')}code={code}&state={Uri.EscapeDataString(state)}");
    }

    private async Task<IResult> Token(HttpRequest request)
    {
        var form = await request.ReadFormAsync();
        if (form["grant_type"] != "authorization_code" || !_codes.TryRemove(form["code"].ToString(), out _))
            return Results.Json(new { error = "invalid_grant" }, statusCode: StatusCodes.Status400BadRequest);

        var token = NewSecret();
        _tokens[token] = true;
        return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
    }

    private static string NewSecret() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
}

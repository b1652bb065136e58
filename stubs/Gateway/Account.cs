// Stand-in for the insurer's account back end (not served here), what 014's TeltarexApiParser calls after the
// sign-in: the signed-in user's account (initialize), the policy of everyone on it (polis) and the hashed
// relation number, all from data/account.json.
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class Account
{
    public static void Map(WebApplication app, GatewayData data)
    {
        app.MapPost("/aanmelden/v2/api/initialize", () => Read(data, "Account"));
        app.MapPost("/aanmelden/v2/api/polis", () => Read(data, "Polis"));
        app.MapPost("/aanmelden/v2/api/Account/GetHashedRelatienummer", async (HttpRequest request) =>
        {
            var asked = (await GatewayData.Body(request))?["Relatienummer"]?.GetValue<string>();
            lock (data.Gate)
            {
                var account = data.Records("account")["Account"];
                return asked == account["Relatienummer"]?.GetValue<string>()
                    ? GatewayData.Json(new JsonObject { ["Relatienummer"] = account["HashedRelatienummer"]?.DeepClone() })
                    : Results.NotFound();
            }
        });
    }

    private static IResult Read(GatewayData data, string part)
    {
        lock (data.Gate)
            return GatewayData.Json(data.Records("account")[part]);
    }
}

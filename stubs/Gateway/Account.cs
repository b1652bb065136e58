// Stand-in for the insurer's account back end (not served here), what Teltarex.WhiteLabel.Core's TeltarexApiParser calls after the
// sign-in: the signed-in user's account (initialize), the policy of everyone on it (polis) and the hashed
// relation number, all from data/account.json.
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class Account
{
    public static void Map(WebApplication app, GatewayData data)
    {
        var accountRecords = new ModuleRecords(data, "account");
        app.MapPost("/aanmelden/v2/api/initialize", () => accountRecords.Answer(account => GatewayData.Json(account["Account"])));
        app.MapPost("/aanmelden/v2/api/polis", () => accountRecords.Answer(account => GatewayData.Json(account["Polis"])));
        app.MapPost("/aanmelden/v2/api/Account/GetHashedRelatienummer", accountRecords.Post((records, body) =>
        {
            var account = records["Account"];
            return (string)body?["Relatienummer"] == (string)account["Relatienummer"]
                ? GatewayData.Json(new JsonObject { ["Relatienummer"] = account["HashedRelatienummer"]?.DeepClone() })
                : Results.NotFound();
        }));
    }
}

// Stand-in for the insurer's care-costs back end (not served here): the answers to the app's
// CareCostApiParser (Teltarex.WhiteLabel.Core) for the stand-in user, made from the claims in data/carecosts.json:
//   POST zorgverbruik/v2/app/Zorgkosten/OphalenVerzekerden        the insured persons (a JSON list)
//   POST zorgverbruik/v2/app/Zorgkosten/OphalenZorgkosten         {Year, Relatienummer}: that person's claims of that
//                                                                 year with their total, their parts by what paid them and
//                                                                 the own risk used
//   POST zorgverbruik/v2/app/Zorgkosten/OphalenZorgkostendetails  {Year, Relatienummer, Sleutel}: one claim's detail
// A person not on the list gets 404, as does a key that is not among that person's claims of that year.
using System.Globalization;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class CareCostEndpoints
{
    private const string Root = "/zorgverbruik/v2/app/Zorgkosten/";

    public static void Map(WebApplication app, GatewayData data)
    {
        // The care-costs records are only read, never changed, so they need no lock.
        var records = data.Records("carecosts");

        app.MapPost(Root + "OphalenVerzekerden", () => GatewayData.Json(records["Verzekerden"]));

        app.MapPost(Root + "OphalenZorgkosten", async (HttpRequest request) =>
        {
            var body = await GatewayData.Body(request);
            var person = Person(records, body);
            if (person == null)
                return Results.NotFound();

            var claims = Claims(records, body).ToList();
            var ownRisk = (double?)records["EigenRisico"]?[(string)person["Relatienummer"]] ?? 0;
            var ownRiskUsed = Math.Min(ownRisk, claims.SelectMany(Parts).Where(p => (string)p["Categorie"] == "OwnRisk").Sum(p => (double)p["Bedrag"]));
            return GatewayData.Json(new JsonObject
            {
                ["Totaalbedrag"] = Math.Round(claims.Sum(c => (double)c["Bedrag"]), 2),
                ["IsCompleet"] = true,
                ["MagAllesInzien"] = (bool)person["MagAllesInzien"],
                ["EigenRisicoStand"] = new JsonObject
                {
                    ["WettelijkTotaal"] = ownRisk,
                    ["WettelijkVerbruikt"] = ownRiskUsed,
                    ["WettelijkOngebruikt"] = ownRisk - ownRiskUsed,
                    ["VrijwilligTotaal"] = 0.0,
                    ["VrijwilligVerbruikt"] = 0.0,
                    ["VrijwilligOngebruikt"] = 0.0,
                },
                ["Vergoedingsdelen"] = new JsonArray(claims.SelectMany(Parts)
                    .GroupBy(p => ((string)p["Naam"], (string)p["Categorie"]))
                    .Select(g => (JsonNode)new JsonObject { ["Bedrag"] = Math.Round(g.Sum(p => (double)p["Bedrag"]), 2), ["Naam"] = g.Key.Item1, ["Categorie"] = g.Key.Item2 })
                    .ToArray()),
                ["Regels"] = new JsonArray(claims.Select(Line).ToArray()),
            });
        });

        app.MapPost(Root + "OphalenZorgkostendetails", async (HttpRequest request) =>
        {
            var body = await GatewayData.Body(request);
            var claim = Person(records, body) == null ? null : Claims(records, body).FirstOrDefault(c => (string)c["Sleutel"] == (string)body["Sleutel"]);
            return claim == null ? Results.NotFound() : GatewayData.Json(Detail(claim));
        });
    }

    /// <summary>The insured person the request names, or null when the user may not see that person.</summary>
    private static JsonNode Person(JsonNode records, JsonNode body)
        => ((JsonArray)records["Verzekerden"]).FirstOrDefault(p => (string)p["Relatienummer"] == (string)body?["Relatienummer"]);

    /// <summary>The named person's claims of the year the request names.</summary>
    private static IEnumerable<JsonNode> Claims(JsonNode records, JsonNode body)
        => ((JsonArray)records["Regels"]).Where(c => (string)c["Relatienummer"] == (string)body["Relatienummer"]
                                                   && DateTime.Parse((string)c["Datum"], CultureInfo.InvariantCulture).Year == (int?)body["Year"]);

    private static IEnumerable<JsonNode> Parts(JsonNode claim) => (JsonArray)claim["Vergoedingsdelen"];

    /// <summary>A claim as the year's overview lists it: its care giver (Titel), kind of care (Subtitel), date, amount and parts.</summary>
    private static JsonNode Line(JsonNode claim)
    {
        var line = (JsonObject)claim.DeepClone();
        line.Remove("Relatienummer");
        line.Remove("Detail");
        return line;
    }

    /// <summary>A claim's detail: the kind of care is its title, the care giver its own field, and what the records add.</summary>
    private static JsonNode Detail(JsonNode claim)
    {
        var detail = new JsonObject
        {
            ["Titel"] = (string)claim["Subtitel"],
            ["Zorgverlener"] = (string)claim["Titel"],
            ["Bedrag"] = (double)claim["Bedrag"],
            ["Ontvangstdatum"] = (string)claim["Datum"],
            ["Begindatum"] = (string)claim["Datum"],
            ["Einddatum"] = (string)claim["Datum"],
            ["Vergoedingsdelen"] = claim["Vergoedingsdelen"].DeepClone(),
        };
        foreach (var (name, value) in claim["Detail"]?.AsObject() ?? new JsonObject())
            detail[name] = value?.DeepClone();
        return detail;
    }
}

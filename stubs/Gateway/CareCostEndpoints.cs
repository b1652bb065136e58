// Stand-in for the insurer's care-costs back end (not served here): the answers to the app's
// CareCostApiParser (014) for the stand-in user, from data/carecosts.json:
//   POST zorgverbruik/v2/app/Zorgkosten/OphalenVerzekerden        the insured persons (a JSON list)
//   POST zorgverbruik/v2/app/Zorgkosten/OphalenZorgkosten         {Year, Relatienummer}: that person's costs of that year
//   POST zorgverbruik/v2/app/Zorgkosten/OphalenZorgkostendetails  {Year, Relatienummer, Sleutel}: one cost line's detail
// A person the user may not see gets 404, as does a key that is not among that person's costs of that year.
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class CareCostEndpoints
{
    private const string Root = "/zorgverbruik/v2/app/Zorgkosten/";

    public static void Map(WebApplication app, GatewayData data)
    {
        app.MapPost(Root + "OphalenVerzekerden", () => GatewayData.Json(Insured(data)));

        app.MapPost(Root + "OphalenZorgkosten", async (HttpRequest request) =>
        {
            var costs = YearCosts(data, await GatewayData.Body(request));
            return costs == null ? Results.NotFound() : GatewayData.Json(costs);
        });

        app.MapPost(Root + "OphalenZorgkostendetails", async (HttpRequest request) =>
        {
            var body = await GatewayData.Body(request);
            var key = (string)body?["Sleutel"];
            var line = (YearCosts(data, body)?["Regels"] as JsonArray)?.FirstOrDefault(l => (string)l["Sleutel"] == key);
            return line == null ? Results.NotFound() : GatewayData.Json(Detail(data, key, line));
        });
    }

    private static JsonArray Insured(GatewayData data) => (JsonArray)data.AppJson((string)data.Records("carecosts")["Verzekerden"]);

    /// <summary>The costs of the person and year the request names, with that person's right to see all of them; null for a person not insured with the user.</summary>
    private static JsonNode YearCosts(GatewayData data, JsonNode body)
    {
        var relation = (string)body?["Relatienummer"];
        var person = Insured(data).FirstOrDefault(p => (string)p["Relatienummer"] == relation);
        if (person == null || body["Year"] == null)
            return null;

        // The care-costs records are only read, never changed, so they need no lock.
        var records = data.Records("carecosts");
        var file = (string)records["Zorgkosten"]?[relation]?[body["Year"].ToString()];
        var costs = file == null ? records["LeegJaar"].DeepClone() : data.AppJson(file);
        costs["MagAllesInzien"] = (bool)person["MagAllesInzien"];
        return costs;
    }

    /// <summary>The detail the records hold for the key, or else the one the cost line itself gives.</summary>
    private static JsonNode Detail(GatewayData data, string key, JsonNode line)
    {
        var file = (string)data.Records("carecosts")["Details"]?[key];
        if (file != null)
            return data.AppJson(file);

        // A line's Titel is its care giver and its Subtitel the kind of care, which is the detail's title.
        return new JsonObject
        {
            ["Titel"] = (string)line["Subtitel"],
            ["Zorgverlener"] = (string)line["Titel"],
            ["Bedrag"] = line["Bedrag"]?.DeepClone(),
            ["Ontvangstdatum"] = line["Datum"]?.DeepClone(),
            ["Begindatum"] = line["Datum"]?.DeepClone(),
            ["Einddatum"] = line["Datum"]?.DeepClone(),
            ["Vergoedingsdelen"] = line["Vergoedingsdelen"]?.DeepClone(),
        };
    }
}

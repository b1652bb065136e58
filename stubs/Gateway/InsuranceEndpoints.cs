// Stand-in for the insurer's insurance back end (care cards, reimbursement conditions and the quick check
// of next year's changes; not served here): answers what Core.Insurance's CareCardApiParser and ConditionApiParser
// call, for the one user, from data/insurance.json (the insured persons, the insurance each holds this
// year and next, their care cards) and the reimbursement conditions in the app's demo data, read in
// place: each answer keeps the reimbursements of the insurance types that the insured person the request
// names holds in the year it names (the quick check: this year and next; its changes: next year), under
// the names of that person's insurance.
//   verwerkingen/v2/api/Zorgpas/Verzekerden, .../Zorgpas/Ophalen/{index}   the insured and a care card (PDF)
//   vergoedingen/v2/api/voorwaarden, .../voorwaarden/zoeksleutels          conditions and their search keys
//   vergoedingen/v2/api/snellecheck/verzekerden, .../vergoedingen, .../wijzigingen
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class InsuranceEndpoints
{
    private const string Demo = "Teltarex.WhiteLabel.Core.Insurance/src/Resources/JsonResponses/";

    public static void Map(WebApplication app, GatewayData data)
    {
        var module = new ModuleRecords(data, "insurance");

        app.MapGet("/verwerkingen/v2/api/Zorgpas/Verzekerden", () => module.Answer(records =>
            GatewayData.Json(Relations(records, "Relatienummer", "Naam", "Geboortedatum"))));

        // The index is the 1-based place in the list above (CareCardController numbers it so).
        app.MapGet("/verwerkingen/v2/api/Zorgpas/Ophalen/{index:int}", (int index) => module.Answer(records =>
        {
            var insured = records["Verzekerden"].AsArray();
            return index >= 1 && index <= insured.Count
                ? Results.Bytes(data.AppBytes((string)insured[index - 1]["Zorgpas"]), "application/pdf")
                : Results.NotFound();
        }));

        app.MapPost("/vergoedingen/v2/api/voorwaarden", module.Post((records, body) =>
            Covered(data, records, body, (string)body?["Year"], "Json_ConditionResponse.json", "Voorwaarden")));

        // The search keys are the insurer's words for its conditions; the app searches them itself.
        app.MapPost("/vergoedingen/v2/api/voorwaarden/zoeksleutels", module.Post((records, body) =>
            Insured(records, body) == null ? Results.NotFound() : GatewayData.Json(data.AppJson(Demo + "Json_ConditionSearchKeyResponse.json"))));

        app.MapPost("/vergoedingen/v2/api/snellecheck/verzekerden", module.Post((records, _) => GatewayData.Json(new JsonObject
        {
            ["MagVerzekeringWijzigen"] = records["MagVerzekeringWijzigen"]?.DeepClone(),
            ["Verzekerden"] = Relations(records, "Relatienummer", "Naam", "Geboortedatum", "IsIngelogdeGebruiker", "SnelleCheckSituatie"),
        })));

        app.MapPost("/vergoedingen/v2/api/snellecheck/vergoedingen", module.Post((records, body) =>
            Covered(data, records, body, null, "Json_CheckConditionResponse.json", "Onderwerpen")));

        app.MapPost("/vergoedingen/v2/api/snellecheck/wijzigingen", module.Post((records, body) =>
        {
            if (Insured(records, body) is not { } insured)
                return Results.NotFound();

            // Next year's changes, by category; conditions and categories left without a reimbursement drop out.
            var changes = data.AppJson(Demo + "Json_CategoryResponse.json");
            var categories = changes["Categorieen"].AsArray();
            foreach (var category in categories.ToList())
            {
                Keep(category["Voorwaarden"].AsArray(), Products(insured, "volgendJaar"), true);
                if (category["Voorwaarden"].AsArray().Count == 0)
                    categories.Remove(category);
            }

            return GatewayData.Json(changes);
        }));
    }

    /// <summary>The insured persons with only the given fields, as the API gives them.</summary>
    private static JsonArray Relations(JsonNode records, params string[] fields)
        => new(records["Verzekerden"].AsArray().Select(i => (JsonNode)new JsonObject(fields.Select(f => KeyValuePair.Create(f, i[f]?.DeepClone())))).ToArray());

    private static JsonNode Insured(JsonNode records, JsonNode body)
        => records["Verzekerden"].AsArray().FirstOrDefault(i => (string)i["Relatienummer"] == (string)body?["Relatienummer"]);

    /// <summary>
    /// The insurance the insured person holds in the given years ("ditJaar", "volgendJaar"; none in another):
    /// its name by insurance type.
    /// </summary>
    private static Dictionary<int, string> Products(JsonNode insured, params string[] years)
    {
        var products = new Dictionary<int, string>();
        foreach (var year in years)
            foreach (var (type, name) in insured["Verzekeringen"]?[year ?? string.Empty]?.AsObject() ?? [])
                products[int.Parse(type)] = (string)name;
        return products;
    }

    /// <summary>
    /// A demo file's list of conditions with the reimbursements of the types the named insured person holds:
    /// in the named year, or without a year this year and next (the quick check compares the two).
    /// </summary>
    private static IResult Covered(GatewayData data, JsonNode records, JsonNode body, string year, string file, string list)
    {
        if (Insured(records, body) is not { } insured)
            return Results.NotFound();

        var answer = data.AppJson(Demo + file);
        var products = year == null ? Products(insured, "ditJaar", "volgendJaar") : Products(insured, YearKey(year));
        Keep(answer[list].AsArray(), products, false);
        return GatewayData.Json(answer);
    }

    /// <summary>Keeps in each condition only the reimbursements ("Vergoedingen") of the person's insurance types, under its names.</summary>
    private static void Keep(JsonArray conditions, Dictionary<int, string> products, bool dropUncovered)
    {
        foreach (var condition in conditions.ToList())
        {
            var compensations = condition["Vergoedingen"].AsArray();
            foreach (var compensation in compensations.ToList())
            {
                if (products.TryGetValue((int)compensation["Verzekeringtype"], out var name))
                    compensation["Subtitel"] = name;
                else
                    compensations.Remove(compensation);
            }
            if (dropUncovered && compensations.Count == 0)
                conditions.Remove(condition);
            // The quick check's condition has changed for this person when one of the reimbursements kept has.
            if (condition["IsGewijzigd"] != null)
                condition["IsGewijzigd"] = compensations.Any(c => (bool)c["IsGewijzigd"]);
        }
    }

    private static string YearKey(string year)
        => int.TryParse(year, out var y) && y == DateTime.Now.Year ? "ditJaar" : y == DateTime.Now.Year + 1 ? "volgendJaar" : null;
}

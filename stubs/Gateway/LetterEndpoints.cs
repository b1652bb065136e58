// Stand-in for the insurer's letters back end (the correspondence archive; not served here): answers what
// Core.Common's MoreApiParser calls, for the one user, from data/letters.json.
//   POST documenten/v2/api/correspondentie         the user's letters, newest first (Briefnummer, Datum, Titel,
//                                                  Verzekerde, Geboortedatum)
//   POST documenten/v2/api/correspondentie/brief   {Briefnummer}: that letter's PDF (404 for a letter the user
//                                                  was not sent)
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class LetterEndpoints
{
    private const string Root = "/documenten/v2/api/correspondentie";

    // What the list gives of a letter; its file is only sent on its own.
    private static readonly string[] Listed = ["Briefnummer", "Datum", "Titel", "Verzekerde", "Geboortedatum"];

    public static void Map(WebApplication app, GatewayData data)
    {
        var module = new ModuleRecords(data, "letters");

        app.MapPost(Root, () => module.Answer(records => GatewayData.Json(new JsonArray(records["Brieven"].AsArray()
            .OrderByDescending(l => (string)l["Datum"], StringComparer.Ordinal)
            .Select(l => (JsonNode)new JsonObject(Listed.Select(f => KeyValuePair.Create(f, l[f]?.DeepClone()))))
            .ToArray()))));

        app.MapPost(Root + "/brief", module.Post((records, body) =>
            records["Brieven"].AsArray().FirstOrDefault(l => (string)l["Briefnummer"] == (string)body?["Briefnummer"]) is { } letter
                ? Results.Bytes(data.AppBytes((string)letter["Bestand"]), "application/pdf")
                : Results.NotFound()));
    }
}

// Stand-in for the insurer's patient-transport back end (authorisations for seated patient transport and the
// questions that grant or change one; not served here): answers what Core.PatientTransport's PatientTransportApiParser calls,
// for the one user, from data/transport.json and the places (hospitals, treatment centres) in the app's demo
// data, read in place.
//   verwerkingen/v2/api/MachtigingenVervoer/Verzekerden, zorgverbruik/v2/api/Zorgmachtigingen/
//     OphalenVervoersmachtigingVerzekerden                  the insured persons
//   zorgverbruik/v2/api/Zorgmachtigingen/OphalenVervoersmachtigingen   the named person's authorisations, each
//     with the status its dates give today
//   verwerkingen/v2/api/MachtigingenVervoer/ZoekPOI?search=  the places whose name, street, zip code or town
//     holds the search text
//   .../MachtigingenVervoer/StartAanvraag, .../StartWijziging   a request for the named person, or a change of
//     one of their authorisations: a session and its first question
//   .../MachtigingenVervoer/VervolgAanvraag                  the answer to a question of the session (the one
//     asked, or an earlier one again when the user changes an answer): the next question, or the outcome. An
//     approved request is listed as a new authorisation of the person, an approved change changes it.
using System.Globalization;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class TransportEndpoints
{
    private const string Places = "Teltarex.WhiteLabel.Core.PatientTransport/src/Resources/JsonResponses/Json_PointOfInterest.json";
    private const string Requests = "/verwerkingen/v2/api/MachtigingenVervoer";
    private const string Authorisations = "/zorgverbruik/v2/api/Zorgmachtigingen";

    // The fields of an authorisation as the API gives it (TransportAuthorization).
    private static readonly string[] Fields = ["Machtigingsnummer", "DatumVanaf", "DatumTotEnMet", "PostcodeVan", "PostcodeNaar", "Prestatiecode", "Omschrijving", "IsRetour", "AantalRitten"];

    // RequestStatus and AuthorizationStatus, as the app reads them.
    private const int Approved = 1;
    private const int Future = 0, Running = 1, AlmostExpired = 2, Expired = 3;

    public static void Map(WebApplication app, GatewayData data)
    {
        var module = new ModuleRecords(data, "transport");

        app.MapGet(Requests + "/Verzekerden", () => module.Answer(records => GatewayData.Json(records["Verzekerden"])));
        app.MapGet(Authorisations + "/OphalenVervoersmachtigingVerzekerden", () => module.Answer(records => GatewayData.Json(records["Verzekerden"])));

        app.MapPost(Authorisations + "/OphalenVervoersmachtigingen", module.Post((records, body) => Insured(records, body) == null
            ? Results.NotFound()
            : GatewayData.Json(new JsonArray(Of(records, body).Select(a => Listed(records, a)).ToArray()))));

        app.MapGet(Requests + "/ZoekPOI", (string search) => GatewayData.Json(new JsonArray(data.AppJson(Places).AsArray()
            .Where(p => new[] { "Omschrijving", "Straat", "Postcode", "Plaats" }.Any(f => ((string)p[f])?.Contains((search ?? "").Trim(), StringComparison.OrdinalIgnoreCase) == true))
            .Select(p => p.DeepClone()).ToArray())));

        app.MapPost(Requests + "/StartAanvraag", module.Post((records, body) => Insured(records, body) == null
            ? Results.NotFound()
            : Start(data, records, new JsonObject { ["Soort"] = "Aanvraag", ["Relatienummer"] = (string)body["Relatienummer"] })));

        app.MapPost(Requests + "/StartWijziging", module.Post((records, body) =>
            Of(records, body).FirstOrDefault(a => (long)a["Machtigingsnummer"] == (long?)body["Machtigingsnummer"]) is { } authorisation
                ? Start(data, records, new JsonObject { ["Soort"] = "Wijziging", ["Relatienummer"] = (string)body["Relatienummer"], ["Machtigingsnummer"] = (long)authorisation["Machtigingsnummer"] })
                : Results.NotFound()));

        app.MapPost(Requests + "/VervolgAanvraag", module.Post((records, body) =>
        {
            var id = (string)body?["SessieId"];
            if (id == null || records["Sessies"]?[id] is not JsonObject session)
                return Results.NotFound();

            // The question asked, or one answered before (the user changes an earlier answer).
            var answered = (int?)body["VraagId"] ?? -1;
            var answers = session["Antwoorden"].AsObject();
            var questions = Questions(records, session);
            if (answered != (int)session["Vraag"] && !answers.ContainsKey(answered.ToString()))
                return Results.BadRequest("Not a question of this session");
            if (Answer(data, questions[answered], body) == null)
                return Results.BadRequest("No valid answer to the question");

            var answer = body.DeepClone().AsObject();
            answer.Remove("SessieId");
            answer.Remove("VraagId");
            answers[answered.ToString()] = answer;
            var (next, _) = Next(questions, answered, body);
            if (next == null)
                return Finish(data, records, id, session);

            session["Vraag"] = next.Value;
            return Ask(data, records, id, session, next.Value);
        }));
    }

    private static JsonNode Insured(JsonNode records, JsonNode body)
        => records["Verzekerden"].AsArray().FirstOrDefault(i => (string)i["Relatienummer"] == (string)body?["Relatienummer"]);

    /// <summary>The authorisations of the person the request names.</summary>
    private static IEnumerable<JsonNode> Of(JsonNode records, JsonNode body)
        => records["Machtigingen"].AsArray().Where(a => (string)a["Relatienummer"] == (string)body?["Relatienummer"]);

    /// <summary>An authorisation as the API lists it, with the status its dates give today.</summary>
    private static JsonObject Listed(JsonNode records, JsonNode authorisation)
    {
        var listed = new JsonObject(Fields.Select(f => KeyValuePair.Create(f, authorisation[f]?.DeepClone())));
        var start = Date(authorisation["DatumVanaf"]);
        var end = Date(authorisation["DatumTotEnMet"]) ?? start;
        listed["Status"] = end < DateTime.Today ? Expired
            : start > DateTime.Today ? Future
            : end <= DateTime.Today.AddDays((int)records["BijnaVerlopenDagen"]) ? AlmostExpired
            : Running;
        return listed;
    }

    private static JsonArray Questions(JsonNode records, JsonNode session) => records[(string)session["Soort"]]["Vragen"].AsArray();

    /// <summary>A new session, kept in the records while the stand-in runs, and its first question.</summary>
    private static IResult Start(GatewayData data, JsonNode records, JsonObject session)
    {
        var id = GatewayData.NewId();
        session["Vraag"] = 0;
        session["Antwoorden"] = new JsonObject();
        (records["Sessies"] ??= new JsonObject())[id] = session;
        return Ask(data, records, id, session, 0);
    }

    /// <summary>The question as a ContinueResponse; an earlier answer to it is its default.</summary>
    private static IResult Ask(GatewayData data, JsonNode records, string id, JsonNode session, int index)
    {
        var questions = Questions(records, session);
        var question = questions[index];
        var response = new JsonObject
        {
            ["SessieId"] = id,
            ["VraagId"] = index,
            ["Status"] = null,
            ["VoortgangsPercentage"] = 100 * index / questions.Count,
            ["Content"] = question["Content"].DeepClone(),
            ["Vraagtype"] = question["Vraagtype"].DeepClone(),
            ["MultipleChoiceOpties"] = question["MultipleChoiceOpties"] is JsonArray options
                ? new JsonArray(options.Select(o => (JsonNode)new JsonObject { ["Id"] = o["Id"].DeepClone(), ["Antwoord"] = o["Antwoord"].DeepClone() }).ToArray())
                : null,
            ["DefaultAntwoord"] = (session["Antwoorden"][index.ToString()] ?? question["DefaultAntwoord"])?.DeepClone(),
        };
        if (question["DagenVanaf"] != null)
        {
            response["DatumMinimum"] = DateTime.Today.AddDays((int)question["DagenVanaf"]).ToString("s");
            response["DatumMaximum"] = DateTime.Today.AddDays((int)question["DagenTot"]).ToString("s");
        }
        // A place is shown by its name.
        if (response["DefaultAntwoord"]?["POIId"] is { } place)
            response["DefaultAntwoord"]["Antwoordstring"] = (string)Place(data, (int)place)?["Omschrijving"];
        return GatewayData.Json(response);
    }

    /// <summary>
    /// The fields of the authorisation that the answer to the question fills, or null when the answer does not
    /// answer it (no option, date, address, place or number, or a date out of range).
    /// </summary>
    private static JsonObject Answer(GatewayData data, JsonNode question, JsonNode answer)
    {
        string value = null;
        switch ((int)question["Vraagtype"])
        {
            case 0:
                return question["MultipleChoiceOpties"].AsArray().FirstOrDefault(o => (int)o["Id"] == (int?)answer["MultipleChoiceId"]) is { } option
                    ? (option["Velden"]?.DeepClone() as JsonObject) ?? new JsonObject()
                    : null;
            case 1:
                var date = Date(answer["Datum"]);
                if (date >= DateTime.Today.AddDays((int)question["DagenVanaf"]) && date <= DateTime.Today.AddDays((int)question["DagenTot"]))
                    value = date.Value.ToString("s");
                break;
            case 2:
                if (!string.IsNullOrWhiteSpace((string)answer["Adres"]?["Huisnummer"]))
                    value = (string)answer["Adres"]["Postcode"];
                break;
            case 3:
                value = answer["POIId"] == null ? null : (string)Place(data, (int)answer["POIId"])?["Postcode"];
                break;
            case 4:
                value = (string)answer["Telefoonnummer"];
                break;
        }
        return string.IsNullOrWhiteSpace(value) ? null : new JsonObject { [(string)question["Veld"]] = value };
    }

    /// <summary>The question after the answered one (null: the request ends), and the status a chosen option ends it with.</summary>
    private static (int? Next, int? Status) Next(JsonArray questions, int index, JsonNode answer)
    {
        var question = questions[index];
        var option = question["MultipleChoiceOpties"]?.AsArray().FirstOrDefault(o => (int)o["Id"] == (int?)answer["MultipleChoiceId"]);
        if (option?["Status"] != null)
            return (null, (int)option["Status"]);
        var next = (int?)option?["Volgende"] ?? (int?)question["Volgende"]
                   ?? ((bool?)question["Klaar"] == true ? null : index + 1);
        return (next < questions.Count ? next : null, null);
    }

    /// <summary>
    /// The outcome of a session whose last question is answered: the answers along the way it took fill the
    /// authorisation, a new one for a request and the changed one for a change, unless an answer ended it
    /// otherwise.
    /// </summary>
    private static IResult Finish(GatewayData data, JsonNode records, string id, JsonNode session)
    {
        var questions = Questions(records, session);
        var fields = new JsonObject();
        int? index = 0, status = null;
        while (index != null)
        {
            var answer = session["Antwoorden"][index.ToString()];
            foreach (var (name, value) in Answer(data, questions[index.Value], answer).ToList())
                fields[name] = value?.DeepClone();
            (index, status) = Next(questions, index.Value, answer);
        }
        records["Sessies"].AsObject().Remove(id);

        var kind = records[(string)session["Soort"]];
        var outcome = status ?? Approved;
        JsonNode authorisation = null;
        if (outcome == Approved && session["Machtigingsnummer"] == null)
        {
            authorisation = kind["Nieuw"].DeepClone();
            authorisation["Relatienummer"] = (string)session["Relatienummer"];
            authorisation["Machtigingsnummer"] = records["Machtigingen"].AsArray().Max(a => (long)a["Machtigingsnummer"]) + 1;
            authorisation["DatumTotEnMet"] = Date(fields["DatumVanaf"]).Value.AddMonths((int)kind["Maanden"]).AddDays(-1).ToString("s");
            records["Machtigingen"].AsArray().Add(authorisation);
        }
        else if (outcome == Approved)
            authorisation = Of(records, session).First(a => (long)a["Machtigingsnummer"] == (long)session["Machtigingsnummer"]);
        if (authorisation != null)
            foreach (var (name, value) in fields.ToList())
                authorisation[name] = value?.DeepClone();

        var text = kind["Afgerond"][outcome.ToString()].DeepClone();
        text["body"] = ((string)text["body"]).Replace("{Machtigingsnummer}", authorisation?["Machtigingsnummer"]?.ToString());
        return GatewayData.Json(new JsonObject
        {
            ["SessieId"] = id,
            ["VraagId"] = null,
            ["Status"] = outcome,
            ["VoortgangsPercentage"] = 100,
            ["Content"] = new JsonArray(text),
        });
    }

    private static JsonNode Place(GatewayData data, int id) => data.AppJson(Places).AsArray().FirstOrDefault(p => (int)p["POIId"] == id);

    private static DateTime? Date(JsonNode node)
        => node == null ? null : DateTime.Parse((string)node, CultureInfo.InvariantCulture).Date;
}

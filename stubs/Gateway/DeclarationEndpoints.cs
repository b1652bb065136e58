// Stand-in for the insurer's declaration back end (Robin, which takes a claim's files, and the submitted
// declarations behind it; not served here): answers what Core.Declarations' DeclarationApiParser calls, for the one
// user, from data/declarations.json.
//   declaratiebeheerrobin/v1/kdm/aanbieden_bestand/...  a claim (nota) is started, its files are uploaded
//     (kept) and removed (gone), then processed or cancelled. Reading an invoice's content is the back
//     end's work and stays out: processing keeps the files named and gives the nota the status the records
//     name under "Verwerking"; an accepted nota is listed among the submitted declarations with its files.
//   declaratiestatusrobin/v1/kdm/declaraties/...        a nota's status, the data it asked for, the app's
//     feedback that it showed a status, the notas of a brand whose status the app has not yet shown.
//   documenten/v2/api/restitutiedeclaraties, .../restitutiedeclaratie/bijlage, zorgverbruik/v2/api/
//     restitutiedeclaraties/restitutiedeclaratie (/regels, /details): the submitted declarations, one's
//     processing, its lines per insured person, a line's detail and its attachment (a submitted nota's
//     first file, or the recorded one's PDF from the app's demo data); submitclaims/InsuredPersons.
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class DeclarationEndpoints
{
    private const string Robin = "/declaratiebeheerrobin/v1/kdm/aanbieden_bestand";
    private const string RobinStatus = "/declaratiestatusrobin/v1/kdm/declaraties";
    private const string Restitution = "/zorgverbruik/v2/api/restitutiedeclaraties/restitutiedeclaratie";

    // Robin's statuses, as BaseStatusResponse reads them.
    private const string Submitting = "Wordt ingediend";
    private const string Accepted = "Geaccepteerd";
    private const string RequestData = "Opvragen gegevens";
    private const string Cancelled = "Geannuleerd";

    public static void Map(WebApplication app, GatewayData data)
    {
        var module = new ModuleRecords(data, "declarations");

        app.MapGet(Robin + "/beschikbaar", () => module.Answer(records => Ok(records["Beschikbaar"])));

        app.MapPost(Robin + "/start_indienen", module.Post((records, body) =>
        {
            // What the app sends (brand, origin, attempt, previous nota) is kept with the nota.
            var nota = body?.DeepClone().AsObject() ?? new JsonObject();
            nota["NotaId"] = GatewayData.NewId();
            nota["status"] = Submitting;
            nota["Ontvangen"] = DateTime.Now.ToString("s");
            nota["Bestanden"] = new JsonArray();
            records["Notas"].AsArray().Add(nota);
            return GatewayData.Json(new JsonObject { ["NotaId"] = (string)nota["NotaId"], ["Files"] = new JsonArray(), ["Fouten"] = new JsonArray() });
        }));

        app.MapPost(Robin + "/bestand", module.Post((records, body) =>
        {
            if (Nota(records, body, Submitting) is not { } nota)
                return RobinError(body, "NOTA_ONBEKEND", "Geen nota in behandeling met dit notaID.");

            var file = new JsonObject { ["bestandsId"] = GatewayData.NewId(), ["typeBestand"] = (string)body["typeBestand"], ["bestandInhoud"] = (string)body["bestandInhoud"] };
            nota["Bestanden"].AsArray().Add(file);
            return GatewayData.Json(new JsonObject { ["bestandsId"] = (string)file["bestandsId"], ["status"] = "Ok" });
        }));

        app.MapPost(Robin + "/verwijder_bestand", module.Post((records, body) =>
        {
            var files = Nota(records, body, Submitting)?["Bestanden"].AsArray();
            var file = files?.FirstOrDefault(f => (string)f["bestandsId"] == (string)body["bestandsId"]);
            if (file == null)
                return RobinError(body, "BESTAND_ONBEKEND", "Geen bestand met dit bestandsId in deze nota.");

            files.Remove(file);
            return Ok("Ok");
        }));

        app.MapPost(Robin + "/start_verwerking", module.Post((records, body) =>
        {
            if (Nota(records, body, Submitting) is not { } nota)
                return RobinError(body, "NOTA_ONBEKEND", "Geen nota in behandeling met dit notaID.");

            var named = body["bestanden"]?.AsArray().Select(f => (string)f).ToHashSet() ?? new HashSet<string>();
            var files = nota["Bestanden"].AsArray();
            if (named.Count == 0 || !named.All(id => files.Any(f => (string)f["bestandsId"] == id)))
                return RobinError(body, "BESTANDEN_ONBEKEND", "Geen bestanden, of een bestand dat niet bij deze nota hoort.");

            // Processing keeps the files the app names and gives the nota the recorded outcome.
            foreach (var file in files.Where(f => !named.Contains((string)f["bestandsId"])).ToList())
                files.Remove(file);
            foreach (var (key, value) in records["Verwerking"].AsObject())
                nota[key] = value?.DeepClone();
            if ((string)nota["status"] == Accepted)
                List(records, nota);

            return GatewayData.Json(new JsonObject { ["Status"] = "Ok", ["Fouten"] = new JsonArray() });
        }));

        app.MapPost(Robin + "/annuleer_declaratie", module.Post((records, body) =>
        {
            if (Nota(records, body, Submitting, RequestData) is not { } nota)
                return RobinError(body, "NOTA_ONBEKEND", "Geen nota in behandeling met dit notaID.");

            nota["status"] = Cancelled;
            nota["Bestanden"] = new JsonArray();
            return Ok("Ok");
        }));

        app.MapGet(RobinStatus + "/status", (string notaID) => module.Answer(records =>
            Nota(records, new JsonObject { ["notaID"] = notaID }) is { } nota
                ? GatewayData.Json(new JsonObject { ["status"] = (string)nota["status"], ["toelichtingStatus"] = (string)nota["toelichtingStatus"], ["opTeVragenGegevens"] = nota["opTeVragenGegevens"]?.DeepClone() })
                : RobinError(new JsonObject { ["notaID"] = notaID }, "NOTA_ONBEKEND", "Geen nota met dit notaID.")));

        app.MapGet(RobinStatus + "/openstaand", (string merk) => module.Answer(records =>
        {
            // Open: processed, not cancelled, and the app has not yet fed back that it showed this status.
            var open = new JsonArray(records["Notas"].AsArray()
                .Where(n => (string)n["merk"] == merk && (string)n["status"] is not (Submitting or Cancelled) && (string)n["statusTeruggekoppeldeRespons"] != (string)n["status"])
                .Select(n => (JsonNode)new JsonObject { ["ReceivedAt"] = (string)n["Ontvangen"], ["NotaId"] = (string)n["NotaId"], ["Status"] = (string)n["status"], ["toelichtingStatus"] = (string)n["toelichtingStatus"] })
                .ToArray());
            return GatewayData.Json(new JsonObject { ["aantalOpenstaandeNotas"] = open.Count, ["Notas"] = open, ["Fouten"] = new JsonArray() });
        }));

        app.MapPost(RobinStatus + "/terugkoppeling_ontvangen", module.Post((records, body) =>
        {
            if (Nota(records, body) is not { } nota)
                return RobinError(body, "NOTA_ONBEKEND", "Geen nota met dit notaID.");

            nota["statusTeruggekoppeldeRespons"] = (string)body["statusTeruggekoppeldeRespons"];
            return Ok("Ok");
        }));

        app.MapPost(RobinStatus + "/aanvullen_gegevens", module.Post((records, body) =>
        {
            if (Nota(records, body, RequestData) is not { } nota)
                return RobinError(body, "NOTA_ONBEKEND", "Geen nota die om gegevens vraagt met dit notaID.");

            // The data asked for completes the nota, which is then accepted and listed.
            nota["aangevuldeGegevens"] = body["aangevuldeGegevens"]?.DeepClone();
            nota["status"] = Accepted;
            nota["toelichtingStatus"] = null;
            nota["opTeVragenGegevens"] = null;
            List(records, nota);
            return GatewayData.Json(new JsonObject { ["status"] = Accepted, ["toelichtingStatus"] = null });
        }));

        app.MapPost("/documenten/v2/api/restitutiedeclaraties", module.Post((records, _) => GatewayData.Json(new JsonArray(records["Declaraties"].AsArray()
            .OrderByDescending(d => (string)d["Ontvangstdatum"], StringComparer.Ordinal)
            .Select(d => (JsonNode)new JsonObject { ["DeclaratieKey"] = (string)d["DeclaratieKey"], ["Titel"] = (string)d["Titel"], ["Ontvangstdatum"] = (string)d["Ontvangstdatum"] })
            .ToArray()))));

        app.MapPost(Restitution, module.Post((records, body) => Declaration(records, body) is { } declaration
            ? GatewayData.Json(new JsonObject
            {
                ["Status"] = declaration["Status"]?.DeepClone(),
                ["Ontvangstdatum"] = (string)declaration["Ontvangstdatum"],
                ["BijlageInzichtelijk"] = declaration["BijlageInzichtelijk"]?.DeepClone(),
                ["VerwerkingInzichtelijk"] = declaration["VerwerkingInzichtelijk"]?.DeepClone(),
                ["Verwerking"] = declaration["Verwerking"]?.DeepClone(),
            })
            : Results.NotFound()));

        app.MapPost(Restitution + "/regels", module.Post((records, body) => Declaration(records, body) is { } declaration
            ? GatewayData.Json(new JsonArray(Lines(declaration, body)?.AsArray().Select(Line).ToArray() ?? []))
            : Results.NotFound()));

        app.MapPost(Restitution + "/details", module.Post((records, body) =>
            Lines(Declaration(records, body), body)?.AsArray().FirstOrDefault(l => (string)l["Sleutel"] == (string)body["Sleutel"])?["Details"] is { } details
                ? GatewayData.Json(details.DeepClone())
                : Results.NotFound()));

        app.MapPost("/documenten/v2/api/restitutiedeclaratie/bijlage", module.Post((records, body) =>
        {
            var declaration = Declaration(records, body);
            if ((string)declaration?["Bijlage"] is { } path)
                return Results.Bytes(data.AppBytes(path), "application/pdf");

            var file = declaration?["Bestanden"]?.AsArray().FirstOrDefault();
            return file == null
                ? Results.NotFound()
                : Results.Bytes(Convert.FromBase64String((string)file["bestandInhoud"]), (string)file["typeBestand"] == "pdf" ? "application/pdf" : "image/jpeg");
        }));

        app.MapGet("/zorgverbruik/v2/api/submitclaims/InsuredPersons", () => module.Answer(records => GatewayData.Json(records["Verzekerden"].DeepClone())));
    }

    /// <summary>The nota the body names (notaID), if it is in one of the given statuses (any when none given).</summary>
    private static JsonNode Nota(JsonNode records, JsonNode body, params string[] statuses)
        => records["Notas"].AsArray().FirstOrDefault(n => (string)n["NotaId"] == (string)body?["notaID"] && (statuses.Length == 0 || statuses.Contains((string)n["status"])));

    private static JsonNode Declaration(JsonNode records, JsonNode body)
        => records["Declaraties"].AsArray().FirstOrDefault(d => (string)d["DeclaratieKey"] == (string)body?["DeclaratieKey"]);

    /// <summary>The declaration's lines of the insured person the body names (Relatienummer).</summary>
    private static JsonNode Lines(JsonNode declaration, JsonNode body) => declaration?["Regels"]?[(string)body?["Relatienummer"] ?? string.Empty];

    /// <summary>A line as the API gives it: without its detail, which /details gives.</summary>
    private static JsonNode Line(JsonNode line)
    {
        var copy = line.DeepClone().AsObject();
        copy.Remove("Details");
        return copy;
    }

    /// <summary>Lists an accepted nota among the submitted declarations, with its files; received now, not yet processed.</summary>
    private static void List(JsonNode records, JsonNode nota)
    {
        var files = nota["Bestanden"].AsArray();
        records["Declaraties"].AsArray().Add(new JsonObject
        {
            ["DeclaratieKey"] = (string)nota["NotaId"],
            ["Titel"] = string.Format((string)records["Titel"], files.Count),
            ["Ontvangstdatum"] = DateTime.Now.ToString("s"),
            ["Status"] = 0,
            ["BijlageInzichtelijk"] = 2,
            ["VerwerkingInzichtelijk"] = 0,
            ["Bestanden"] = files.DeepClone(),
        });
    }

    private static IResult Ok(JsonNode status) => GatewayData.Json(new JsonObject { ["status"] = status?.DeepClone() });

    /// <summary>Robin's error body (RobinErrorResponse), which the app reads for its error code.</summary>
    private static IResult RobinError(JsonNode body, string code, string message)
        => Results.Content(new JsonObject
        {
            ["Fouten"] = new JsonArray(new JsonObject { ["code"] = code, ["context"] = "aanbieden_bestand", ["herkomst"] = "robin", ["notaID"] = (string)body?["notaID"], ["foutmelding"] = message }),
        }.ToJsonString(), "application/json", statusCode: StatusCodes.Status400BadRequest);
}

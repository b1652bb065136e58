// Stand-in for the insurer's smaller account services behind the gateway (none served here): answers the
// rest of Teltarex.WhiteLabel.Core's live calls for the one user, from data/accountservices.json; what the app sends is recorded
// there and shows in later reads.
//   GET  verwerkingen/v2/app/suggesties/retrieve?amount=N&lang=L   the first N suggestions not yet visited, in
//                                                                   language L (English texts for "en")
//   POST verwerkingen/v2/app/suggesties/registerunfolded {SuggestieId}, .../registervisited {SuggestieId}
//        (the latter answers the suggestion); an unknown suggestion gets 404
//   POST voorkeuren/v2/api/pushnotification/createorupdateinstallation   a device's installation (DeviceId,
//        PnsHandle, EnablePush, Platform, Tags), replacing the one of OldDeviceId; {"Fouten": [...]}
//   POST voorkeuren/v2/api/pushnotification/senddebug   a debug push to the named Tags: it reaches the
//        installations with push on that carry every named tag (each carries its own tags and the user's
//        relation tag) and counts them (Success) with one result each
//   POST r42interactie/v1/?partnerId=P    Relay42 interactions, recorded with their partner id
//   POST Teltarex/DIS/AuthenticatedCalls/v1   a fresh session token (digits, dialled after the number) for a
//        customer-service call, kept so the call centre finds the caller
//   GET  connect/v1/otp   a fresh one-time token for the insurer's portal (a JWT naming the user, valid for a
//        minute, unsigned: the portal that would redeem it is not here), kept by its id
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class AccountServiceEndpoints
{
    private const string Suggestions = "/verwerkingen/v2/app/suggesties/";
    private const string Push = "/voorkeuren/v2/api/pushnotification/";

    public static void Map(WebApplication app, GatewayData data)
    {
        var module = new ModuleRecords(data, "accountservices");

        app.MapGet(Suggestions + "retrieve", (int amount, string lang) => module.Answer(records => GatewayData.Json(new JsonArray(
            records["Suggesties"].AsArray().Where(s => (bool?)s["Bezocht"] != true).Take(amount).Select(s => Suggestion(s, lang)).ToArray()))));

        app.MapPost(Suggestions + "registerunfolded", module.Post((records, body) =>
        {
            if (Find(records, body) is not { } suggestion)
                return Results.NotFound();
            suggestion["Opengeklapt"] = ((int?)suggestion["Opengeklapt"] ?? 0) + 1;
            return Results.Ok();
        }));

        app.MapPost(Suggestions + "registervisited", module.Post((records, body) =>
        {
            if (Find(records, body) is not { } suggestion)
                return Results.NotFound();
            suggestion["Bezocht"] = true;
            return GatewayData.Json(Suggestion(suggestion, null));
        }));

        app.MapPost(Push + "createorupdateinstallation", module.Post((records, body) =>
        {
            var deviceId = (string)body?["DeviceId"];
            if (string.IsNullOrWhiteSpace(deviceId) || string.IsNullOrWhiteSpace((string)body["PnsHandle"]))
                return Errors("INSTALLATIE_ONVOLLEDIG", "DeviceId en PnsHandle zijn verplicht.");

            // The installation of the device's old id is replaced by this one.
            var installations = records["Installaties"].AsArray();
            foreach (var old in installations.Where(i => (string)i["DeviceId"] == deviceId || (string)i["DeviceId"] == (string)body["OldDeviceId"]).ToList())
                installations.Remove(old);
            installations.Add(new JsonObject
            {
                ["DeviceId"] = deviceId,
                ["PnsHandle"] = (string)body["PnsHandle"],
                ["EnablePush"] = (bool?)body["EnablePush"] == true,
                ["Platform"] = (string)body["Platform"],
                ["Tags"] = body["Tags"]?.DeepClone() ?? new JsonArray(),
            });
            return Errors();
        }));

        app.MapPost(Push + "senddebug", module.Post((records, body) =>
        {
            var tags = body?["Tags"]?.AsArray().Select(t => (string)t).ToList() ?? [];
            var reached = records["Installaties"].AsArray()
                .Where(i => (bool)i["EnablePush"] && tags.All(t => t == (string)records["Relatietag"] || i["Tags"].AsArray().Any(own => (string)own == t)))
                .Select(i => (JsonNode)new JsonObject
                {
                    ["ApplicationPlatform"] = (string)i["Platform"] == "I" ? "apns" : "fcm",
                    ["PnsHandle"] = (string)i["PnsHandle"],
                    ["RegistrationId"] = (string)i["DeviceId"],
                    ["Outcome"] = "Succeeded",
                })
                .ToArray();
            records["Pushberichten"].AsArray().Add(new JsonObject
            {
                ["Tags"] = body?["Tags"]?.DeepClone(),
                ["NotificationPayLoad"] = body?["NotificationPayLoad"]?.DeepClone(),
                ["Bereikt"] = reached.Length,
            });
            return GatewayData.Json(new JsonObject { ["Success"] = reached.Length, ["Failure"] = 0, ["Results"] = new JsonArray(reached) });
        }));

        app.MapPost("/r42interactie/v1/", async (HttpRequest request, string partnerId) =>
        {
            var body = await GatewayData.Body(request);
            if (string.IsNullOrWhiteSpace(partnerId) || body?["interactions"] is not JsonArray interactions)
                return Results.BadRequest();
            return module.Answer(records =>
            {
                records["Interacties"].AsArray().Add(new JsonObject { ["partnerId"] = partnerId, ["interactions"] = interactions.DeepClone() });
                return Results.Ok();
            });
        });

        app.MapPost("/Teltarex/DIS/AuthenticatedCalls/v1", () => module.Answer(records =>
        {
            var token = RandomNumberGenerator.GetInt32(1_000_000_000, int.MaxValue).ToString();
            records["Belsessies"].AsArray().Add(new JsonObject { ["custSessionAppToken"] = token, ["Uitgegeven"] = DateTimeOffset.Now.ToString("o") });
            return GatewayData.Json(new JsonObject { ["custSessionAppToken"] = token });
        }));

        app.MapGet("/connect/v1/otp", () =>
        {
            string relation;
            lock (data.Gate)
                relation = (string)data.Records("account")["Account"]["Relatienummer"];
            return module.Answer(records =>
            {
                var id = GatewayData.NewId();
                var expires = DateTimeOffset.UtcNow.AddMinutes(1).ToUnixTimeSeconds();
                records["Otps"].AsArray().Add(new JsonObject { ["jti"] = id, ["exp"] = expires });
                var header = new JsonObject { ["alg"] = "none", ["typ"] = "JWT" };
                var claims = new JsonObject { ["sub"] = relation, ["jti"] = id, ["iat"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), ["exp"] = expires };
                return GatewayData.Json(new JsonObject { ["otp_jwt"] = $"{Base64Url(header)}.{Base64Url(claims)}." });
            });
        });
    }

    private static JsonNode Find(JsonNode records, JsonNode body)
        => records["Suggesties"].AsArray().FirstOrDefault(s => (int)s["SuggestieId"] == (int?)body?["SuggestieId"]);

    /// <summary>A suggestion as the app reads it, in English for "en" when it has an English text.</summary>
    private static JsonNode Suggestion(JsonNode suggestion, string lang)
    {
        string Text(string field) => (string)(lang == "en" ? suggestion[field + "_EN"] ?? suggestion[field] : suggestion[field]);
        return new JsonObject
        {
            ["SuggestieId"] = (int)suggestion["SuggestieId"],
            ["Title"] = Text("Title"),
            ["Text"] = Text("Text"),
            ["SuggestieLink"] = suggestion["SuggestieLink"]?.DeepClone(),
        };
    }

    private static IResult Errors(string code = null, string message = null) => GatewayData.Json(new JsonObject
    {
        ["Fouten"] = code == null ? new JsonArray() : new JsonArray(new JsonObject { ["code"] = code, ["herkomst"] = "voorkeuren", ["foutmelding"] = message }),
    });

    private static string Base64Url(JsonNode node)
        => Convert.ToBase64String(Encoding.UTF8.GetBytes(node.ToJsonString())).TrimEnd('=').Replace('+', '-').Replace('/', '_');
}

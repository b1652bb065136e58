// Stand-in for the insurer's invoice and payment back end and for the bank's payment page, a billing
// service (neither served here): the answers to the app's InvoiceApiParser (Teltarex.WhiteLabel.Core) for the stand-in user,
// from data/invoices.json:
//   POST financieel/v2/api/notas/notas              {"Notas": [...]} (204 when there are none)
//   POST financieel/v2/api/notas/totalen            the number of open invoices and their open balance
//   POST financieel/v2/api/notas/regels             {Vorderingskenmerk}: {"Notaregels": [...]} (204 when it has none)
//   POST financieel/v2/api/notas/betalen            {Kenmerken}: a payment of those open invoices, {"RedirectUrl": the bank's page}
//   POST financieel/v2/api/notas/betalingafronden   {Betaalkenmerk, SuccesvolAfgerond}: the app's report; a payment
//                                                   the bank paid makes its invoices paid
//   GET  bank/betalen?bkId=KEY                      the bank's page: sends the browser back to the app's payment-return
//                                                   link with mislukt/ (not paid), or gelukt/ when the test set it paid
//   PUT  _stub/bank/next-paid                       a test's own call: the bank's page pays the next payment
//   PUT  _stub/invoices/reset                       a test's own call: the invoices and payments as data/invoices.json has them
using System.Globalization;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public static class InvoiceEndpoints
{
    private const string Root = "/financieel/v2/api/notas/";

    private const int Paid = 0;
    private const int Open = 1;

    private static readonly NumberFormatInfo EuroFormat = new() { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };

    public static void Map(WebApplication app, GatewayData data)
    {
        var shipped = data.Records("invoices").DeepClone();
        var invoiceRecords = new ModuleRecords(data, "invoices");

        app.MapPost(Root + "notas", () => invoiceRecords.Answer(records =>
        {
            var invoices = Invoices(records);
            return invoices.Count == 0 ? Results.NoContent() : GatewayData.Json(new JsonObject { ["Notas"] = invoices.DeepClone() });
        }));

        app.MapPost(Root + "totalen", () => invoiceRecords.Answer(records =>
        {
            var open = Invoices(records).Where(i => (int)i["Status"] == Open).ToList();
            return GatewayData.Json(new JsonObject
            {
                ["DatumLaatstBijgewerkt"] = (string)records["DatumLaatstBijgewerkt"],
                ["Collectiviteit"] = null,
                ["AantalOpenstaand"] = open.Count,
                ["OpenstaandSaldo"] = Euro(open.Sum(i => (double)i["OpenstaandBedrag"])),
            });
        }));

        app.MapPost(Root + "regels", async (HttpRequest request) =>
        {
            var code = (string)(await GatewayData.Body(request))?["Vorderingskenmerk"];
            return invoiceRecords.Answer(records =>
            {
                if (Invoice(records, code) == null)
                    return Results.NotFound();

                var lines = records["Notaregels"]?[code];
                return lines is not JsonArray { Count: > 0 } ? Results.NoContent() : GatewayData.Json(new JsonObject { ["Notaregels"] = lines.DeepClone() });
            });
        });

        app.MapPost(Root + "betalen", async (HttpRequest request) =>
        {
            var codes = ((await GatewayData.Body(request))?["Kenmerken"] as JsonArray)?.Select(c => (string)c).ToArray();
            return invoiceRecords.Answer(records =>
            {
                // Only the user's own open invoices that may be paid through the bank can be paid.
                if (codes is not { Length: > 0 } || codes.Any(c => Invoice(records, c) is not { } i || (int)i["Status"] != Open || !(bool)i["IdealBetalingToegestaan"]))
                    return Results.BadRequest("Unknown, paid or not payable invoice");

                var payments = (JsonArray)records["Betalingen"];
                var key = $"B-{payments.Count + 1:D7}";
                payments.Add(new JsonObject { ["Betaalkenmerk"] = key, ["Kenmerken"] = new JsonArray(codes.Select(c => (JsonNode)c).ToArray()), ["Betaald"] = false });
                return GatewayData.Json(new JsonObject { ["RedirectUrl"] = $"{request.Scheme}://{request.Host}/bank/betalen?bkId={Uri.EscapeDataString(key)}" });
            });
        });

        app.MapPost(Root + "betalingafronden", async (HttpRequest request) =>
        {
            var body = await GatewayData.Body(request);
            return invoiceRecords.Answer(records =>
            {
                var payment = Payment(records, (string)body?["Betaalkenmerk"]);
                if (payment == null)
                    return Results.NotFound();

                payment["SuccesvolAfgerond"] = (bool?)body["SuccesvolAfgerond"];
                if ((bool)payment["Betaald"])
                {
                    foreach (var code in ((JsonArray)payment["Kenmerken"]).Select(c => (string)c))
                        SetPaid(Invoice(records, code));
                    records["DatumLaatstBijgewerkt"] = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }

                return Results.Ok();
            });
        });

        // The bank's page: the browser comes without the app's token.
        app.MapGet("/bank/betalen", (string bkId) => invoiceRecords.Answer(records =>
        {
            var payment = Payment(records, bkId);
            if (payment == null)
                return Results.NotFound("Unknown payment");

            if (!(bool)payment["Betaald"] && (bool)records["VolgendeBetalingBetaald"])
            {
                payment["Betaald"] = true;
                records["VolgendeBetalingBetaald"] = false;
            }

            var status = (bool)payment["Betaald"] ? "gelukt/" : "mislukt/";
            return Results.Redirect($"{(string)records["BetaalTerugLink"]}{status}?bkId={Uri.EscapeDataString(bkId)}");
        })).AllowAnonymous();

        app.MapPut("/_stub/bank/next-paid", () => invoiceRecords.Answer(records =>
        {
            records["VolgendeBetalingBetaald"] = true;
            return Results.NoContent();
        }));

        app.MapPut("/_stub/invoices/reset", () => invoiceRecords.Answer(records =>
        {
            foreach (var (name, value) in shipped.AsObject())
                records[name] = value?.DeepClone();
            return Results.NoContent();
        }));
    }

    private static JsonArray Invoices(JsonNode records) => (JsonArray)records["Notas"];

    private static JsonNode Invoice(JsonNode records, string code)
        => code == null ? null : Invoices(records).FirstOrDefault(i => (string)i["Vorderingskenmerk"] == code);

    private static JsonNode Payment(JsonNode records, string key)
        => key == null ? null : ((JsonArray)records["Betalingen"]).FirstOrDefault(p => (string)p["Betaalkenmerk"] == key);

    private static void SetPaid(JsonNode invoice)
    {
        invoice["Status"] = Paid;
        invoice["OpenstaandBedrag"] = 0.0;
        invoice["BedragOpenstaand"] = Euro(0);
        invoice["BedragBetaald"] = (string)invoice["BedragTotaal"];
        invoice["IdealBetalingToegestaan"] = false;
        invoice["Tag"] = null;
    }

    private static string Euro(double amount) => "€ " + amount.ToString("#,##0.00", EuroFormat);
}

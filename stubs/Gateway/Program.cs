// Stand-in for the insurer's API gateway and the back end behind it (not served here): a small local
// HTTPS server on this machine that answers the calls the app's gateway client (stubs/Mag, reached
// through the ServerEndpoint of the app's mag_config*.json) makes for its one stand-in user:
//   GET  /                      certificate probe (TLS from the local CA made by stubs/Cms/make-certs.sh)
//   the sign-in (SignIn.cs) and each module's endpoints (one file a group), from data/<module>.json and the
//   demo data that ships with the app (GatewayData). Calls without a valid access token get 401, except
//   those marked AllowAnonymous. /_stub/... calls are for tests. Start and stop it with gateway.sh.
using WhiteLabel.Stubs;
using WhiteLabel.Stubs.Gateway;

var builder = WebApplication.CreateBuilder(args);
var config = builder.Configuration;
string PathOf(string key) => StandInServer.PathOf(builder, key);
if (!StandInServer.UseCertificate(builder, "gateway"))
    return 2;

var data = new GatewayData(PathOf("DataDir"), PathOf("AppRoot"));
var signIn = new SignIn(data, config);

var app = builder.Build();

StandInServer.LogRequests(app);
app.Use(signIn.RequireToken);

app.MapGet("/", () => "Gateway stand-in").AllowAnonymous();
signIn.Map(app);
Account.Map(app, data);
LetterEndpoints.Map(app, data);
AccountServiceEndpoints.Map(app, data);
ChatBotEndpoints.Map(app, data);
DeclarationEndpoints.Map(app, data);
InsuranceEndpoints.Map(app, data);
TransportEndpoints.Map(app, data);
new ChatEndpoints(data, config).Map(app);
CareCostEndpoints.Map(app, data);
InvoiceEndpoints.Map(app, data);

Console.WriteLine($"[gateway] Records from {data.DataDir}, app data from {data.AppRoot}");
await app.RunAsync();
return 0;

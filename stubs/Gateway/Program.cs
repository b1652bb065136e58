// Stand-in for the insurer's API gateway and the back end behind it (not served here): a small local
// HTTPS server on this machine that answers the calls the app's gateway client (stubs/Mag, reached
// through the ServerEndpoint of the app's mag_config*.json) makes for its one stand-in user:
//   GET  /                      certificate probe (TLS from the local CA made by stubs/Cms/make-certs.sh)
//   the sign-in (SignIn.cs) and each module's endpoints (one file a group), from data/<module>.json and the
//   demo data that ships with the app (GatewayData). Calls without a valid access token get 401, except
//   those marked AllowAnonymous. /_stub/... calls are for tests. Start and stop it with gateway.sh.
using System.IO;
using System.Security.Cryptography.X509Certificates;
using WhiteLabel.Stubs.Gateway;

var builder = WebApplication.CreateBuilder(args);
var config = builder.Configuration;
var baseDir = builder.Environment.ContentRootPath;
string PathOf(string key) => string.IsNullOrWhiteSpace(config[key]) ? null : Path.GetFullPath(Path.Combine(baseDir, config[key]));

var certFile = PathOf("CertificateFile");
var keyFile = PathOf("CertificateKeyFile");
if (certFile == null || !File.Exists(certFile) || keyFile == null || !File.Exists(keyFile))
{
    Console.Error.WriteLine($"[gateway] No TLS certificate at {certFile} / {keyFile}: run stubs/Cms/make-certs.sh first.");
    return 2;
}

// Loaded from PEM and exported once, so the private key is usable by the TLS stack on every platform.
using var pemCertificate = X509Certificate2.CreateFromPemFile(certFile, keyFile);
var certificate = X509CertificateLoader.LoadPkcs12(pemCertificate.Export(X509ContentType.Pkcs12), null);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https => https.ServerCertificate = certificate));

var data = new GatewayData(PathOf("DataDir"), PathOf("AppRoot"));
var signIn = new SignIn(data, config);

var app = builder.Build();

app.Use(async (context, next) =>
{
    await next();
    Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {context.Request.Method} {context.Request.Path}{context.Request.QueryString} -> {context.Response.StatusCode}");
});
app.Use(signIn.RequireToken);

app.MapGet("/", () => "Gateway stand-in").AllowAnonymous();
signIn.Map(app);
Account.Map(app, data);
CareCostEndpoints.Map(app, data);
InvoiceEndpoints.Map(app, data);

Console.WriteLine($"[gateway] Records from {data.DataDir}, app data from {data.AppRoot}");
await app.RunAsync();
return 0;

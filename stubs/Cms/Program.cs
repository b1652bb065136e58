// Stand-in for the maker's CMS server (not served here): a small local HTTPS server on this machine
// that answers the calls the app's own CMS code makes (040 Zaldenia.Core SAL/Cms, ApiParser,
// UpdateManager; 014 AppCore.FetchAppControl, FileController, CertificateController):
//   GET  /                                      certificate probe (TLS from the local CA made by make-certs.sh)
//   POST /Account/GetData/?ObjectId=<label>     body: JSON string of a table name -> {"Errorcode","Message","List"}
//   POST /Account//GetAppControl?ObjectId=..    body: {"AppVersion","OSVersion","Platform"} -> {"AppControl","UpdateInfo"}
//   POST /Account//GetFile?ObjectId=..          body: JSON string of a sealed {"RequestedAt","Type"} -> bare Base64 of the file
//   GET  /Upload/<name>                         images for pages and toggles
// plus /_stub/... calls for tests (see CmsEndpoints.Admin). Start and stop it with cms.sh.
using System.IO;
using System.Security.Cryptography.X509Certificates;
using WhiteLabel.Stubs.Cms;

var builder = WebApplication.CreateBuilder(args);
var config = builder.Configuration;
var baseDir = builder.Environment.ContentRootPath;
string PathOf(string key) => string.IsNullOrWhiteSpace(config[key]) ? null : Path.GetFullPath(Path.Combine(baseDir, config[key]));

var certFile = PathOf("CertificateFile");
var keyFile = PathOf("CertificateKeyFile");
if (certFile == null || !File.Exists(certFile) || keyFile == null || !File.Exists(keyFile))
{
    Console.Error.WriteLine($"[cms] No TLS certificate at {certFile} / {keyFile}: run make-certs.sh first.");
    return 2;
}

// Loaded from PEM and exported once, so the private key is usable by the TLS stack on every platform.
using var pemCertificate = X509Certificate2.CreateFromPemFile(certFile, keyFile);
var certificate = X509CertificateLoader.LoadPkcs12(pemCertificate.Export(X509ContentType.Pkcs12), null);

builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https => https.ServerCertificate = certificate));

var endpoints = new CmsEndpoints(
    new ContentStore(PathOf("ContentDir") ?? Path.Combine(baseDir, "content")),
    new FileRequestOpener(PathOf("FileKeyFile")),
    PathOf("ContentDir") ?? Path.Combine(baseDir, "content"),
    (config["Labels"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries),
    config["AppControl"] ?? "none",
    TimeSpan.FromMinutes(config.GetValue("FileRequestMaxAgeMinutes", 10)));

var app = builder.Build();

app.Use(async (context, next) =>
{
    await next();
    Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {context.Request.Method} {context.Request.Path}{context.Request.QueryString} -> {context.Response.StatusCode}");
});

app.Run(endpoints.Handle);

if (!endpoints.FileRequests.HasKey)
    Console.WriteLine($"[cms] No file key at {PathOf("FileKeyFile")}: GetFile requests will be refused.");
Console.WriteLine($"[cms] Content from {PathOf("ContentDir")}, labels: {config["Labels"]}, app control: {config["AppControl"]}");

await app.RunAsync();
return 0;

// Stand-in for the maker's CMS server (not served here): a small local HTTPS server on this machine
// that answers the calls the app's own CMS code makes (Zaldenia.Core's SAL/Cms, ApiParser,
// UpdateManager; Teltarex.WhiteLabel.Core's AppCore.FetchAppControl, FileController, CertificateController):
//   GET  /                                      certificate probe (TLS from the local CA made by make-certs.sh)
//   POST /Account/GetData/?ObjectId=<label>     body: JSON string of a table name -> {"Errorcode","Message","List"}
//   POST /Account//GetAppControl?ObjectId=..    body: {"AppVersion","OSVersion","Platform"} -> {"AppControl","UpdateInfo"}
//   POST /Account//GetFile?ObjectId=..          body: JSON string of a sealed {"RequestedAt","Type"} -> bare Base64 of the file
//   GET  /Upload/<name>                         images for pages and toggles
// plus /_stub/... calls for tests (see CmsEndpoints.Admin). Start and stop it with cms.sh.
using System.IO;
using WhiteLabel.Stubs;
using WhiteLabel.Stubs.Cms;

var builder = WebApplication.CreateBuilder(args);
var config = builder.Configuration;
var baseDir = builder.Environment.ContentRootPath;
string PathOf(string key) => StandInServer.PathOf(builder, key);
if (!StandInServer.UseCertificate(builder, "cms"))
    return 2;

var endpoints = new CmsEndpoints(
    new ContentStore(PathOf("ContentDir") ?? Path.Combine(baseDir, "content")),
    new FileRequestOpener(PathOf("FileKeyFile")),
    PathOf("ContentDir") ?? Path.Combine(baseDir, "content"),
    (config["Labels"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries),
    config["AppControl"] ?? "none",
    TimeSpan.FromMinutes(config.GetValue("FileRequestMaxAgeMinutes", 10)));

var app = builder.Build();

StandInServer.LogRequests(app);

app.Run(endpoints.Handle);

if (!endpoints.FileRequests.HasKey)
    Console.WriteLine($"[cms] No file key at {PathOf("FileKeyFile")}: GetFile requests will be refused.");
Console.WriteLine($"[cms] Content from {PathOf("ContentDir")}, labels: {config["Labels"]}, app control: {config["AppControl"]}");

await app.RunAsync();
return 0;

// Stand-in for the contact centre's chat server (Genesys chat over Bayeux; not served here): a small
// local HTTPS server on this machine that the app's live chat (015 AppChatController, through
// Zaldenia's Bayeux add-on in 040 and the Genesys Bayeux client stand-in in stubs/Genesys) reaches at
// the address of the GenesysEnvironments entry in the app's Environment.json:
//   GET  /            certificate probe (TLS from the local CA made by stubs/Cms/make-certs.sh)
//   POST /cometd      Bayeux over long polling (BayeuxServer); what the app publishes on its chat
//                     channel goes to the chat sessions (ChatService)
//   /_stub/...        the agent's side and the transcripts (ChatService.Map), for tests and by hand;
//                     the gateway stand-in reads the transcripts there for its chat history.
// Start and stop it with chat.sh.
using System.IO;
using System.Security.Cryptography.X509Certificates;
using WhiteLabel.Stubs.Chat;

var builder = WebApplication.CreateBuilder(args);
var config = builder.Configuration;
var baseDir = builder.Environment.ContentRootPath;
string PathOf(string key) => string.IsNullOrWhiteSpace(config[key]) ? null : Path.GetFullPath(Path.Combine(baseDir, config[key]));

var certFile = PathOf("CertificateFile");
var keyFile = PathOf("CertificateKeyFile");
if (certFile == null || !File.Exists(certFile) || keyFile == null || !File.Exists(keyFile))
{
    Console.Error.WriteLine($"[chat] No TLS certificate at {certFile} / {keyFile}: run stubs/Cms/make-certs.sh first.");
    return 2;
}

// Loaded from PEM and exported once, so the private key is usable by the TLS stack on every platform.
using var pemCertificate = X509Certificate2.CreateFromPemFile(certFile, keyFile);
var certificate = X509CertificateLoader.LoadPkcs12(pemCertificate.Export(X509ContentType.Pkcs12), null);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https => https.ServerCertificate = certificate));

var bayeux = new BayeuxServer(TimeSpan.FromSeconds(config.GetValue("ConnectTimeoutSeconds", 20)));
var chat = new ChatService(bayeux);

var app = builder.Build();

app.Use(async (context, next) =>
{
    await next();
    Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {context.Request.Method} {context.Request.Path}{context.Request.QueryString} -> {context.Response.StatusCode}");
});

app.MapGet("/", () => "Chat server stand-in");
app.MapPost(config["BayeuxPath"] ?? "/cometd", bayeux.Handle);
chat.Map(app);

Console.WriteLine($"[chat] Bayeux at {config["BayeuxPath"]}");
await app.RunAsync();
return 0;

// Stand-in for the contact centre's chat server (Genesys chat over Bayeux; not served here): a small
// local HTTPS server on this machine that the app's live chat (Core.AppChat's AppChatController, through
// Zaldenia's Bayeux add-on in Zaldenia.Core and the Genesys Bayeux client stand-in in stubs/Genesys) reaches at
// the address of the GenesysEnvironments entry in the app's Environment.json:
//   GET  /            certificate probe (TLS from the local CA made by stubs/Cms/make-certs.sh)
//   POST /cometd      Bayeux over long polling (BayeuxServer); what the app publishes on its chat
//                     channel goes to the chat sessions (ChatService)
//   /_stub/...        the agent's side and the transcripts (ChatService.Map), for tests and by hand;
//                     the gateway stand-in reads the transcripts there for its chat history.
// Start and stop it with chat.sh.
using WhiteLabel.Stubs;
using WhiteLabel.Stubs.Chat;

var builder = WebApplication.CreateBuilder(args);
var config = builder.Configuration;
if (!StandInServer.UseCertificate(builder, "chat"))
    return 2;

var bayeux = new BayeuxServer(TimeSpan.FromSeconds(config.GetValue("ConnectTimeoutSeconds", 20)));
var chat = new ChatService(bayeux);

var app = builder.Build();

StandInServer.LogRequests(app);

app.MapGet("/", () => "Chat server stand-in");
app.MapPost(config["BayeuxPath"] ?? "/cometd", bayeux.Handle);
chat.Map(app);

Console.WriteLine($"[chat] Bayeux at {config["BayeuxPath"]}");
await app.RunAsync();
return 0;

// Shared by the local server stand-ins (stubs/Cms, stubs/Gateway, stubs/Chat; each project compiles
// this file): a setting's path, HTTPS with the certificate from the local CA that stubs/Cms/make-certs.sh
// makes, and a log line a request.
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace WhiteLabel.Stubs;

public static class StandInServer
{
    /// <summary>The path a setting names, relative to the stand-in's folder; null when it is not set.</summary>
    public static string PathOf(WebApplicationBuilder builder, string key)
        => string.IsNullOrWhiteSpace(builder.Configuration[key]) ? null : Path.GetFullPath(Path.Combine(builder.Environment.ContentRootPath, builder.Configuration[key]));

    /// <summary>Serves HTTPS with the certificate of the settings CertificateFile and CertificateKeyFile; false, said on stderr, when there is none.</summary>
    public static bool UseCertificate(WebApplicationBuilder builder, string name)
    {
        var certFile = PathOf(builder, "CertificateFile");
        var keyFile = PathOf(builder, "CertificateKeyFile");
        if (certFile == null || !File.Exists(certFile) || keyFile == null || !File.Exists(keyFile))
        {
            Console.Error.WriteLine($"[{name}] No TLS certificate at {certFile} / {keyFile}: run stubs/Cms/make-certs.sh first.");
            return false;
        }

        // Loaded from PEM and exported once, so the private key is usable by the TLS stack on every platform.
        using var pemCertificate = X509Certificate2.CreateFromPemFile(certFile, keyFile);
        var certificate = X509CertificateLoader.LoadPkcs12(pemCertificate.Export(X509ContentType.Pkcs12), null);
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https => https.ServerCertificate = certificate));
        return true;
    }

    /// <summary>A line a request on the console, the stand-in's log: time, method, address and status.</summary>
    public static void LogRequests(WebApplication app) => app.Use(async (context, next) =>
    {
        await next();
        Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {context.Request.Method} {context.Request.Path}{context.Request.QueryString} -> {context.Response.StatusCode}");
    });
}

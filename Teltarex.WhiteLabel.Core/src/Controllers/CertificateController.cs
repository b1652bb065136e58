/*
 * Checks whether an HTTPS host presents a certificate that validates without policy errors, is not
 * self-signed and has a subject name containing a given text. Each check first takes a shared
 * semaphore, so only one request runs at a time. It then sends a GET to the host and captures the
 * certificate inside the handler's validation callback. A check is true only when a certificate
 * was captured.
 */
namespace Teltarex.WhiteLabel.Core.Controllers
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Threading.Tasks;

    using Teltarex.WhiteLabel.Core.BL.Helpers;

    using Zaldenia.Core.Common;

    public static class CertificateController
    {
        /// <summary>
        /// Held for the whole request, so concurrent checks wait their turn in WaitAsync.
        /// </summary>
        private static readonly SemaphoreSlim Semaphore = new SemaphoreSlim(1, 1);

        public static async Task<bool> CheckCertificate(string host, string subject)
        {
            return await DownloadCertificate(host, subject) != null;
        }

        /// <summary>
        /// A null CertificateSubject falls back to the Dns name, so by default the subject name
        /// must contain the host name.
        /// </summary>
        public static async Task<bool> CheckCertificateEnvironment(AppEnvironment environment)
        {
            if (string.IsNullOrWhiteSpace(environment.Dns))
            {
                return false;
            }

            return await CheckCertificate(environment.Dns, environment.CertificateSubject ?? environment.Dns);
        }

        /// <summary>
        /// Compares the raw encoded distinguished names, so subject and issuer must match byte for
        /// byte.
        /// </summary>
        private static bool IsSelfSigned(X509Certificate2 cert)
        {
            return cert.SubjectName.RawData.SequenceEqual(cert.IssuerName.RawData);
        }

        private static async Task<X509Certificate2> DownloadCertificate(string host, string subject = "")
        {
            // Only 1 http request at the same time, because i do not know if its thread-safe
            await Semaphore.WaitAsync();
            try
            {
                Debug.WriteLine($"DownloadCertificate : [HOST] = {host} check [SUBJECT] = {subject}");

                return await RequestServerCertificate(host, subject);
            }
            finally
            {
                Semaphore.Release();
            }
        }

        /// <summary>
        /// Returns null when no certificate passed the callback; any exception is logged and not
        /// rethrown.
        /// </summary>
        private static async Task<X509Certificate2> RequestServerCertificate(string host, string subject = "")
        {
            X509Certificate2 cert = null;

            try
            {
                var handler = new HttpClientHandler
                                  {
                                      ServerCertificateCustomValidationCallback = (
                                          message,
                                          c,
                                          d,
                                          e) =>
                                          {
                                              // Contains is a substring test, so the default empty
                                              // subject accepts any subject, and subject "abc"
                                              // matches "CN=x.abc.y". Returning false rejects the
                                              // connection, which makes the GET fault.
                                              if (e == SslPolicyErrors.None
                                                  && c?.SubjectName.Name != null && c.SubjectName.Name.Contains(subject)
                                                                              && !CertificateController.IsSelfSigned(c))
                                              {
                                                  // Written in the callback and read by the polling
                                                  // loop below.
                                                  cert = c;

                                                  Debug.WriteLine(
                                                      "DownloadCertificate [Certificate Subject] : " + c.SubjectName.Name);

                                                  return true;
                                              }

                                              return false;
                                          }
                                  };

                using (var client = new HttpClient(handler))
                {
                    var appUrl = $"https://{host}";
                    // Not awaited; only the certificate seen during the TLS handshake matters, not
                    // the response.
                    var result = client.GetAsync(appUrl);

                    // Polls every 50 ms and stops when a certificate is captured, or when the
                    // request completes or faults; a cancelled task also counts as completed.
                    while (!result.IsCompleted && !result.IsFaulted)
                    {
                        if (cert != null)
                        {
                            break;
                        }

                        await Task.Delay(50);
                    }

                    // Still null when the request ended without the callback accepting a
                    // certificate.
                    return cert;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"{nameof(CertificateController)} : {ex.Message}");
            }

            return null;
        }
    }
}

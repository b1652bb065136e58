using System.Security.Cryptography;
using System.Text;

namespace Zaldenia.Core.Authentication;

public partial class AuthenticationManager
{
    /// <summary>
    /// Seals <paramref name="request"/> for the server holding the private half of
    /// <paramref name="publicKey"/> (an RSA key as Base64 X.509 SubjectPublicKeyInfo, or PEM):
    /// a fresh AES-256-GCM key encrypts the UTF-8 request and RSA-OAEP (SHA-256) encrypts that key.
    /// The result is "{key}.{nonce}.{cipher text + tag}", each part Base64, so a request of any
    /// length can be sent and only that server can read it.
    /// </summary>
    public Task<string> DoSignRequest(string request, string publicKey)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));
        if (string.IsNullOrWhiteSpace(publicKey))
            throw new InvalidOperationException("[AuthenticationManager] - No public key to sign with");

        using var rsa = RSA.Create();
        if (publicKey.Contains("-----BEGIN", StringComparison.Ordinal))
            rsa.ImportFromPem(publicKey);
        else
            rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(publicKey.Trim()), out _);

        var key = RandomNumberGenerator.GetBytes(32);
        var nonce = RandomNumberGenerator.GetBytes(12);
        var plain = Encoding.UTF8.GetBytes(request);
        var sealedData = new byte[plain.Length + 16];

        using (var aes = new AesGcm(key, 16))
            aes.Encrypt(nonce, plain, sealedData.AsSpan(0, plain.Length), sealedData.AsSpan(plain.Length, 16));

        var encryptedKey = rsa.Encrypt(key, RSAEncryptionPadding.OaepSHA256);
        CryptographicOperations.ZeroMemory(key);

        return Task.FromResult($"{Convert.ToBase64String(encryptedKey)}.{Convert.ToBase64String(nonce)}.{Convert.ToBase64String(sealedData)}");
    }
}

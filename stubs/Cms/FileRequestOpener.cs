// Stand-in for the maker's CMS server (not served here): opens the sealed GetFile requests the app
// makes with AuthenticationManager.DoSignRequest(request, Constants.CmsPublicKey): "key.nonce.cipher",
// each part Base64, where key is an AES-256 key wrapped with RSA-OAEP (SHA-256) for the server's RSA
// key and cipher is the AES-GCM cipher text followed by its 16-byte tag. Only the holder of the
// private half (certs/cms-file.key, made by make-certs.sh) can open them; a request that does not
// open is refused.
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WhiteLabel.Stubs.Cms;

public sealed class FileRequestOpener
{
    private const int TagSize = 16;
    private const int NonceSize = 12;

    private readonly RSA _rsa;

    public FileRequestOpener(string privateKeyPemFile)
    {
        if (privateKeyPemFile == null || !File.Exists(privateKeyPemFile))
            return;
        _rsa = RSA.Create();
        _rsa.ImportFromPem(File.ReadAllText(privateKeyPemFile));
    }

    /// <summary>False when no private key was found at start: then no GetFile request can be opened.</summary>
    public bool HasKey => _rsa != null;

    /// <summary>The request as the app wrote it (UTF-8 JSON); throws CryptographicException when it does not open.</summary>
    public string Open(string sealedRequest)
    {
        if (_rsa == null)
            throw new CryptographicException("No private key to open file requests with (run make-certs.sh)");

        var parts = (sealedRequest ?? "").Split('.');
        if (parts.Length != 3)
            throw new CryptographicException("A sealed request has three parts: key.nonce.cipher");

        byte[] wrappedKey, nonce, sealedData;
        try
        {
            wrappedKey = Convert.FromBase64String(parts[0]);
            nonce = Convert.FromBase64String(parts[1]);
            sealedData = Convert.FromBase64String(parts[2]);
        }
        catch (FormatException e)
        {
            throw new CryptographicException("A part of the sealed request is not Base64", e);
        }

        if (nonce.Length != NonceSize || sealedData.Length < TagSize)
            throw new CryptographicException("Nonce or cipher text has the wrong size");

        var key = _rsa.Decrypt(wrappedKey, RSAEncryptionPadding.OaepSHA256);
        try
        {
            if (key.Length != 32)
                throw new CryptographicException("The wrapped key is not an AES-256 key");

            var plain = new byte[sealedData.Length - TagSize];
            using (var aes = new AesGcm(key, TagSize))
                aes.Decrypt(nonce, sealedData.AsSpan(0, plain.Length), sealedData.AsSpan(plain.Length), plain);
            return Encoding.UTF8.GetString(plain);
        }
        finally
        {
            CryptographicOperations.ZeroMemory(key);
        }
    }
}

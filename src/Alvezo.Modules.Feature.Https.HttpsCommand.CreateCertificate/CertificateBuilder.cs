using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate;

public static class CertificateBuilder
{
    /// <summary>
    /// A self-signed certificate with its private key: a TLS server certificate (Peer) or a certificate authority (Ca).
    /// </summary>
    /// <param name="password">Protects the private key while the certificate is made storable.</param>
    public static X509Certificate2 Create(CertificateHelper.CertConfig config, string password)
    {
        using var key = RSA.Create(2048);
        var request = CertificateHelper.CertificateRequestBuilder.Build(config, key);
        var notBefore = DateTimeOffset.UtcNow.AddDays(-1);

        using var certificate = request.CreateSelfSigned(notBefore, notBefore.AddYears(config.SslConfig.ValidityYears));
        return Storable(certificate, password);
    }

    /// <summary>
    /// A certificate issued and signed by <paramref name="issuer"/>, which must hold its private key.
    /// </summary>
    public static X509Certificate2 CreateFrom(X509Certificate2 issuer, CertificateHelper.CertConfig config, string password)
    {
        using var key = RSA.Create(2048);
        var request = CertificateHelper.CertificateRequestBuilder.Build(config, key);
        request.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(issuer, true, false));

        var notBefore = DateTimeOffset.UtcNow.AddDays(-1);
        var notAfter = notBefore.AddYears(config.SslConfig.ValidityYears);
        if (notAfter > issuer.NotAfter)
        {
            notAfter = issuer.NotAfter;
        }

        using var certificate = request.Create(issuer, notBefore, notAfter, RandomNumberGenerator.GetBytes(16));
        using var withKey = certificate.CopyWithPrivateKey(key);
        return Storable(withKey, password);
    }

    private static X509Certificate2 Storable(X509Certificate2 certificate, string password)
    {
        var flags = X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet;
        if (OperatingSystem.IsWindows())
        {
            flags |= X509KeyStorageFlags.MachineKeySet;
        }

        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx, password), password, flags);
    }
}

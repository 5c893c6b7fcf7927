using Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate;

namespace Alvezo.Modules.Feature.Https.Helper;

public static class CertHelper
{
    /// <summary>
    /// The distinguished name of the certificates made for <paramref name="sslConfig"/>.
    /// </summary>
    public static string BuildRdnFromConfig(CertificateHelper.SslCertificateCreateConfig sslConfig)
    {
        return $"CN={sslConfig.CommonName}";
    }
}

/*
 * Describes the certificates to make and turns each description into a CertificateRequest carrying
 * the extensions its type needs. A CertConfig pairs the certificate type with an
 * SslCertificateCreateConfig, whose common name becomes the subject. CertificateBuilder then takes
 * the built request, signs it, and sets its validity from ValidityYears.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Alvezo.Modules.Feature.Https.Helper;

namespace Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate;

public static class CertificateHelper
{
    /// <summary>
    /// What a certificate is made for: its common name is the installation ID.
    /// </summary>
    public class SslCertificateCreateConfig
    {
        public SslCertificateCreateConfig(string commonName)
        {
            // A null common name is rejected here, so building the subject never meets null.
            CommonName = commonName ?? throw new ArgumentNullException(nameof(commonName));
        }

        public string CommonName { get; }

        /// <summary>
        /// Ten years by default. A certificate issued from a CA is cut short at the issuer's own
        /// end date.
        /// </summary>
        public int ValidityYears { get; set; } = 10;
    }

    public class CertificateProperties
    {
        public CertificateRequestBuilder.CertificateTypes CertificateType { get; set; }
    }

    public class CertConfig
    {
        public CertConfig(CertificateProperties properties, SslCertificateCreateConfig sslConfig)
        {
            Properties = properties ?? throw new ArgumentNullException(nameof(properties));
            SslConfig = sslConfig ?? throw new ArgumentNullException(nameof(sslConfig));
        }

        public CertificateProperties Properties { get; }

        public SslCertificateCreateConfig SslConfig { get; }
    }

    /// <summary>
    /// Builds the certificate request for a type: a TLS server (peer), a certificate authority, or a client of that authority.
    /// </summary>
    public static class CertificateRequestBuilder
    {
        /// <summary>
        /// These are the standard extended key usage identifiers for TLS server authentication and
        /// for client authentication.
        /// </summary>
        private const string ServerAuthentication = "1.3.6.1.5.5.7.3.1";
        private const string ClientAuthentication = "1.3.6.1.5.5.7.3.2";

        public enum CertificateTypes
        {
            /// <summary>
            /// Peer is also the switch's default branch, so any other value gets the server
            /// extensions too.
            /// </summary>
            Peer,
            Ca,
            Client
        }

        /// <summary>
        /// The request carries the key's public half and is signed with SHA-256 and PKCS#1 v1.5
        /// padding.
        /// </summary>
        public static CertificateRequest Build(CertConfig config, RSA key)
        {
            var subject = CertHelper.BuildRdnFromConfig(config.SslConfig);
            var type = config.Properties.CertificateType;
            if (type == CertificateTypes.Client)
            {
                // For example, a common name of host1 gives "CN=host1, OU=Client", which keeps a
                // client's subject distinct from a peer certificate with the same name.
                subject += ", OU=Client";
            }

            var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            // The subject key identifier lets certificates issued by this one carry a matching
            // authority key identifier, which CertificateBuilder.CreateFrom adds.
            request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));

            switch (type)
            {
                case CertificateTypes.Ca:
                    // The basic constraints are marked critical: this is a CA with no path length
                    // limit.
                    request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
                    // The key may only sign certificates and revocation lists, and the extension
                    // is critical.
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
                    break;

                case CertificateTypes.Client:
                    // The basic constraints are marked critical: this is an end-entity
                    // certificate, which cannot issue others.
                    request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, true));
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature, true));
                    request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid(ClientAuthentication) }, false));
                    break;

                default:
                    // The subject alternative names are localhost and the machine name as it
                    // stands when the request is built. No IP addresses are added.
                    var names = new SubjectAlternativeNameBuilder();
                    names.AddDnsName("localhost");
                    names.AddDnsName(Environment.MachineName);
                    request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, true));
                    // Digital signature plus key encipherment covers both signed and RSA
                    // key-exchange TLS handshakes.
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
                    request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid(ServerAuthentication) }, false));
                    request.CertificateExtensions.Add(names.Build());
                    break;
            }

            return request;
        }
    }
}

/*
 * Feeds the service's TLS certificate to Kestrel. Whenever Kestrel applies its HTTPS defaults, the
 * callback rereads the settings from appsettings.json and searches the configured store. If no
 * subject is set, or no matching certificate with a private key is found, Kestrel keeps its own
 * certificate choice.
 */
using System.Security.Cryptography.X509Certificates;
using Alvezo.Modules.Feature.Https.Helper;
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

namespace Alvezo.Modules.Feature.Https;

/// <summary>
/// Kestrel serves its HTTPS endpoints with the certificate that <see cref="HttpsDefaultConfigLoader"/> names, when the store holds it.
/// The endpoints themselves come from the settings (Kestrel:Endpoints).
/// </summary>
public class FeatureHttps
{
    public static void InitializeModule(IModuleInitialization init)
    {
        init.RegisterServices(registration => registration.Services.Configure<KestrelServerOptions>(options =>
            options.ConfigureHttpsDefaults(https =>
            {
                var certificate = FindCertificate(HttpsDefaultConfigLoader.GetHttpsSslCertificateConfigFromAppsettings());
                if (certificate != null)
                {
                    https.ServerCertificate = certificate;
                }
            })));
    }

    private static X509Certificate2 FindCertificate(HttpsSslCertificateConfig config)
    {
        // With no subject configured, the store is never opened.
        if (string.IsNullOrEmpty(config.Subject))
        {
            return null;
        }

        using var store = new X509Store(config.Store, config.Location, OpenFlags.ReadOnly);
        // A subject-name search can match on part of the subject. Because validOnly is false,
        // expired or untrusted certificates are included. The first match that holds a private key
        // is chosen, since Kestrel needs that key to serve TLS.
        return store.Certificates
            .Find(X509FindType.FindBySubjectName, config.Subject, false)
            .FirstOrDefault(certificate => certificate.HasPrivateKey);
    }
}

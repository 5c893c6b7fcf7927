using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Configuration;

namespace Alvezo.Modules.Feature.Https.Helper;

/// <summary>
/// The service's TLS certificate: its subject and the store that holds it.
/// </summary>
public class HttpsSslCertificateConfig
{
    public string Subject { get; set; }

    public StoreLocation Location { get; set; } = StoreLocation.CurrentUser;

    public StoreName Store { get; set; } = StoreName.My;
}

public static class HttpsDefaultConfigLoader
{
    public const string SectionName = "HttpsSslCertificate";

    /// <summary>
    /// Reads <see cref="HttpsSslCertificateConfig"/> from the appsettings.json that the service reads, beside its executable.
    /// </summary>
    public static HttpsSslCertificateConfig GetHttpsSslCertificateConfigFromAppsettings()
    {
        var configuration = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .Build();

        var config = new HttpsSslCertificateConfig();
        configuration.GetSection(SectionName).Bind(config);
        return config;
    }
}

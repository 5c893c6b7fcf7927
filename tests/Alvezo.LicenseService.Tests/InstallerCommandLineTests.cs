using System.Security.Cryptography.X509Certificates;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Business.Services;
using Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Alvezo.LicenseService.Tests;

/// <summary>
/// The installer's commands, run through the executable.
/// </summary>
public class InstallerCommandLineTests
{
    private static async Task<IInstallationIdProvider> ProviderAfterAsync(params string[] command)
    {
        var services = LicenseManagerProcess.ModuleServices();
        await LicenseManagerProcess.RunAsync(command);
        var provider = services.GetRequiredService<IInstallationIdProvider>();
        await provider.FetchEncodedInstallationIdAsync();
        return provider;
    }

    [Fact]
    public async Task UsageIsPrinted()
    {
        var (exitCode, output) = await LicenseManagerProcess.RunAsync("-?");

        Assert.Equal(1, exitCode);
        Assert.Contains("Alvezo.LicenseManager.exe -[?|u|g|s] <installationId>", output);
    }

    [Fact]
    public async Task StoredInstallationIdIsReadByTheService()
    {
        var provider = await ProviderAfterAsync("-u", "  installation-42 ");

        Assert.Equal("installation-42", provider.GetInstallationId());
        Assert.Equal(InstallationInformation.Fake("installation-42"), provider.GetEncodedInstallationId());
        Assert.Equal(InstallationInformation.Hash(provider.GetEncodedInstallationId()), provider.GetEncodedInstallationIdHashStr());
    }

    [Fact]
    public async Task GenerateStoresTheIdAndEndsInItsOwnErrorHandlingAtTheLocalMachineStore()
    {
        var provider = await ProviderAfterAsync("-g", "installation-43");
        var (exitCode, output) = await LicenseManagerProcess.RunAsync("-dc", "installation-43");

        Assert.Equal("installation-43", provider.GetInstallationId());
        Assert.Equal(1, exitCode);
        Assert.Contains("LocalMachine", output);
    }

    [Fact]
    public async Task SslCertificateGoesToTheConfiguredStore()
    {
        await LicenseManagerProcess.RunAsync("-s");

        using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser, OpenFlags.ReadOnly);
        var certificate = store.Certificates.Find(X509FindType.FindBySubjectName, "Alvezo License Manager", false).Single();
        Assert.True(certificate.HasPrivateKey);
    }

    [Fact]
    public void ClientCertificateChainsToItsCa()
    {
        var sslConfig = new CertificateHelper.SslCertificateCreateConfig("installation-44");
        CertificateHelper.CertConfig Config(CertificateHelper.CertificateRequestBuilder.CertificateTypes type) =>
            new(new CertificateHelper.CertificateProperties { CertificateType = type }, sslConfig);

        using var ca = CertificateBuilder.Create(Config(CertificateHelper.CertificateRequestBuilder.CertificateTypes.Ca), "GLicense");
        using var client = CertificateBuilder.CreateFrom(ca, Config(CertificateHelper.CertificateRequestBuilder.CertificateTypes.Client), string.Empty);
        using var stranger = CertificateBuilder.Create(Config(CertificateHelper.CertificateRequestBuilder.CertificateTypes.Ca), "GLicense");

        Assert.True(Chain(ca).Build(client));
        Assert.False(Chain(stranger).Build(client));
        Assert.Equal(ca.Subject, client.Issuer);
    }

    private static X509Chain Chain(X509Certificate2 root)
    {
        var chain = new X509Chain();
        chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
        chain.ChainPolicy.CustomTrustStore.Add(root);
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        return chain;
    }
}

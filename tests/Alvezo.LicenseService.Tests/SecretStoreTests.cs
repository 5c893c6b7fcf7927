/*
 * Tests the sources IInstallationIdProvider reads the installation ID from besides the installer's
 * file. A helper writes an encoded ID into a store, fetches it through the provider and checks
 * both the encoded and decoded forms. It runs against the Windows security provider and against a
 * VaultStandInServer on a free port, where a wrong token must make the fetch fail. A third test
 * shows a configured InstallationId setting winning over the file.
 */
using System.Net.Http.Json;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Business.Services;
using Microsoft.Extensions.DependencyInjection;
using SecurityProvider.Vault;
using SecurityProvider.Windows;
using Shared.LicenseService;
using VaultStandIn;
using Xunit;

namespace Alvezo.LicenseService.Tests;

/// <summary>
/// The installation ID's sources other than the installer's file: the preconfigured setting and the secret stores.
/// </summary>
public class SecretStoreTests
{
    /// <summary>
    /// The store callback runs before the provider is resolved and fetched, so the first fetch
    /// already sees the value. Both getters are read only after FetchEncodedInstallationIdAsync has
    /// filled them.
    /// </summary>
    private static async Task AssertInstallationIdFromStoreAsync(ServiceProvider services, Func<string, Task> store)
    {
        var encoded = InstallationInformation.Fake("from-the-store");
        await store(encoded);

        var provider = services.GetRequiredService<IInstallationIdProvider>();
        await provider.FetchEncodedInstallationIdAsync();

        Assert.Equal(encoded, provider.GetEncodedInstallationId());
        Assert.Equal("from-the-store", provider.GetInstallationId());
    }

    [Fact]
    public async Task SecureStorageKeepsTheInstallationId()
    {
        using var services = LicenseManagerProcess.ModuleServices();

        // With default settings the security provider is WindowsSecurityProvider; the ID goes
        // under the secret name Alvezo.Identification with the key identification.
        Assert.IsType<WindowsSecurityProvider>(services.GetRequiredService<ISecurityProvider>());
        await AssertInstallationIdFromStoreAsync(services, encoded =>
            services.GetRequiredService<ISecurityProvider>().WriteSecretAsync("Alvezo.Identification", new Dictionary<string, object> { ["identification"] = encoded }));
    }

    [Fact]
    public async Task VaultKeepsTheInstallationIdAndRefusesAnotherToken()
    {
        // Listens on a free loopback port and accepts only requests that carry test-token; await
        // using stops it when the test ends.
        await using var vault = VaultStandInServer.Create(new[] { "--urls", $"http://127.0.0.1:{TestEnvironment.FreePort()}", "--Token", "test-token" });
        await vault.StartAsync();
        // Builds settings that select the vault provider and point it at this server; only the
        // token varies.
        Dictionary<string, string> Settings(string token) => new()
        {
            ["ServiceInfrastructure:SecurityProvider"] = "vault",
            ["Vault:Host"] = vault.Urls.Single(),
            ["Vault:Token"] = token
        };

        using var services = LicenseManagerProcess.ModuleServices(settings: Settings("test-token"));
        Assert.IsType<VaultSecurityProvider>(services.GetRequiredService<ISecurityProvider>());
        // Stored as the README shows, at secret/Alvezo.Identification through Vault's own HTTP API.
        await AssertInstallationIdFromStoreAsync(services, async encoded =>
        {
            using var http = new HttpClient();
            // Writes through the key/value data path under the mount secret directly, independent
            // of the provider under test.
            using var request = new HttpRequestMessage(HttpMethod.Post, $"{vault.Urls.Single()}/v1/secret/data/Alvezo.Identification")
            {
                Content = JsonContent.Create(new { data = new { identification = encoded } })
            };
            request.Headers.Add("X-Vault-Token", "test-token");
            (await http.SendAsync(request)).EnsureSuccessStatusCode();
        });

        // Same server, other token: the server answers 403, so the fetch must throw.
        // ThrowsAnyAsync accepts any exception type.
        using var intruder = LicenseManagerProcess.ModuleServices(settings: Settings("other-token"));
        await Assert.ThrowsAnyAsync<Exception>(() => intruder.GetRequiredService<IInstallationIdProvider>().FetchEncodedInstallationIdAsync());
    }

    [Fact]
    public async Task PreconfiguredInstallationIdComesFirst()
    {
        var encoded = InstallationInformation.Fake("preconfigured");
        using var services = LicenseManagerProcess.ModuleServices(settings: new() { ["InstallationId"] = encoded });
        // The file is written after the services are built but before the fetch, so the
        // preconfigured value has to win over a file that is present.
        InstallationInformation.Write("from-the-file");

        var provider = services.GetRequiredService<IInstallationIdProvider>();
        await provider.FetchEncodedInstallationIdAsync();

        Assert.Equal("preconfigured", provider.GetInstallationId());
    }
}

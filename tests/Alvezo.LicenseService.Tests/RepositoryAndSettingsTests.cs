/*
 * Tests the licence store, the settings writer, the Mongo migrations and the health check, each
 * against services built by LicenseManagerProcess.ModuleServices. The repository tests add
 * licences and read them back by page, concurrently, and from a store file that does not parse.
 * The settings test writes nested keys into a JSON file with comments and reads them back with a
 * fresh writer.
 */
using Alvezo.Base;
using Alvezo.LicenseService.Data.Entities;
using Alvezo.LicenseService.Data.Repositories;
using Alvezo.LicenseService.Data.Services;
using Alvezo.LicenseService.Installer;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Alvezo.LicenseService.Tests;

public class RepositoryAndSettingsTests
{
    [Fact]
    public async Task PageCountsAllStoredLicences()
    {
        var repository = LicenseManagerProcess.ModuleServices().GetRequiredService<ILicenseRepository>();
        foreach (var value in new[] { "A", "B", "C" })
        {
            await repository.AddAsync(new InstalledLicense { ID = Guid.NewGuid(), Value = value }, default);
        }

        // The asserted counts imply pages of two: three items give ceil(3/2) = 2 pages, and the
        // last page holds one item.
        var last = await repository.ListAsync(new Page(2, 1), default);

        Assert.Single(last.PageItems);
        Assert.Equal((3L, 2L), (last.TotalCount, last.PageCount));
    }

    [Fact]
    public async Task LicencesAddedAtOnceAreAllStored()
    {
        var services = LicenseManagerProcess.ModuleServices();
        var repository = services.GetRequiredService<ILicenseRepository>();

        // Runs 32 adds on separate thread-pool tasks, so interleaved writes must not lose any
        // licence.
        await Task.WhenAll(Enumerable.Range(0, 32).Select(i =>
            Task.Run(() => repository.AddAsync(new InstalledLicense { ID = Guid.NewGuid(), Value = $"L{i}" }, default))));

        // A new SimpleFileRepository built from the same services counts what was stored, not what
        // the instance that did the adds holds in memory.
        var reloaded = await ActivatorUtilities.CreateInstance<SimpleFileRepository>(services).ListAsync();
        Assert.Equal(32, reloaded.Count());
    }

    [Fact]
    public async Task UnreadableStoreIsKeptAside()
    {
        var services = LicenseManagerProcess.ModuleServices();
        var store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "license_store.txt");
        // Content that cannot be read as a store must survive in license_store.txt.bak once
        // RemoveAllAsync has run.
        File.WriteAllText(store, "{ not a licence store");

        await services.GetRequiredService<ILicenseRepository>().RemoveAllAsync(default);

        Assert.Equal("{ not a licence store", File.ReadAllText(store + ".bak"));
    }

    [Fact]
    public void AppSettingsWriterAddsANestedKeyAndSavesIt()
    {
        var file = Path.Combine(TestEnvironment.NewConfigFolder(), "appsettings.json");
        // The file holds a comment and a trailing comma, so LoadJson must accept both.
        File.WriteAllText(file, "{ // the installer's settings\n \"Norvevo\": { \"Persistent\": true }, }");

        var writer = new AppSettingsWriter();
        Assert.True(writer.LoadJson(file));
        Assert.True(writer.AddOrUpdate("HttpsCertificateAuthentication:Certificate:Subject", "CN=installation"));
        Assert.True(writer.AddOrUpdate("Norvevo:Port", 5093));
        Assert.True(writer.Save());

        // A second writer reloads the saved file. Values come back as strings: the port 5093 as
        // "5093" and the existing true as "true".
        var reader = new AppSettingsWriter();
        reader.LoadJson(file);
        Assert.Equal("CN=installation", reader.GetValue("HttpsCertificateAuthentication:Certificate:Subject"));
        Assert.Equal("5093", reader.GetValue("Norvevo:Port"));
        Assert.Equal("true", reader.GetValue("Norvevo:Persistent"));
    }

    [Fact]
    public async Task MongoMigrationsReachTheConfiguredServerAndHealthHasNoFailingChecker()
    {
        using var services = LicenseManagerProcess.ModuleServices(settings: new()
        {
            ["Mongo:ConnectionString"] = $"mongodb://127.0.0.1:{TestEnvironment.FreePort()}/?serverSelectionTimeoutMS=300"
        });

        // Nothing listens on the free port and server selection gives up after 300 ms, so
        // ApplyMigrations fails quickly with TimeoutException.
        await Assert.ThrowsAsync<TimeoutException>(() => services.GetRequiredService<IMongoService>().ApplyMigrations(default));
        // Built with null, the checker still has to report healthy.
        Assert.True(await new ApplicationHealthCheckerService(null).IsHealthyAsync(default));
    }
}

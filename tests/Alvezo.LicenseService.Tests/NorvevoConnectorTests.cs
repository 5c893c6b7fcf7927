using Alvezo.Base;
using Alvezo.LicenseService.Business;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Business.Services;
using Alvezo.LicenseService.Data.Entities;
using Alvezo.LicenseService.Data.Repositories;
using com.sntl.licensing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Alvezo.LicenseService.Tests;

/// <summary>
/// The connector with the collaborators LicenseServiceModule registers: session manager, repository and the licence server's stand-in.
/// </summary>
public class NorvevoConnectorTests : IDisposable
{
    private readonly CapturingLoggerProvider _logs = new();
    private readonly ServiceProvider _services;

    public NorvevoConnectorTests()
    {
        _services = LicenseManagerProcess.ModuleServices(_logs, new() { ["ConsumerSessionServer:CheckInterval"] = "00:00:01" });
    }

    private INorvevoConnectorService Connector => _services.GetRequiredService<INorvevoConnectorService>();
    private IConsumerSessionManager Sessions => _services.GetRequiredService<IConsumerSessionManager>();
    private ILicenseRepository Repository => _services.GetRequiredService<ILicenseRepository>();

    public void Dispose()
    {
        _services.Dispose();
    }

    private Guid AddSession()
    {
        var sessionId = Guid.NewGuid();
        Sessions.AddOrUpdate(sessionId, new ConsumerInfo("service", "", null), new ConsumedFeature("feature", "1.0", 1), new LoginSession(new ApplicationContext("localhost")));
        return sessionId;
    }

    private async Task StoreAsync(params string[] licenses)
    {
        foreach (var license in licenses)
        {
            await Repository.AddAsync(new InstalledLicense { ID = Guid.NewGuid(), Value = license }, default);
        }
    }

    [Fact]
    public async Task ConsumeIsRefusedWithTheLicenceServersStatus()
    {
        var refusal = await Assert.ThrowsAsync<com.sntl.licensing.LicensingException>(() =>
            Connector.ConsumeLicenseAsync("feature", "1.0", "3", new ConsumerInfo("service", "", null), CorrelationID.New()));

        Assert.Equal((int)LicensingConstants.StatusCodes.NO_LICENSE_AVAILABLE, refusal.getStatusCode());
        Assert.Contains("3 unit(s) of feature 1.0", refusal.getMessage());
    }

    [Fact]
    public void LockCodeFollowsTheSystemIdOfTheCustomCriterion()
    {
        var first = Connector.GenerateLockcode(1024, "system-a");
        var again = Connector.GenerateLockcode(1024, "system-a");
        var other = Connector.GenerateLockcode(1024, "system-b");

        Assert.Equal(first, again);
        Assert.NotEqual(first, other);
        Assert.Contains("<rawValue>system-b</rawValue>", Connector.GetFingerPrint(0x400));

        var none = Assert.Throws<com.sntl.licensing.LicensingException>(() => Connector.GenerateLockcode(0x1, "system-a"));
        Assert.Equal((int)LicensingConstants.StatusCodes.NO_LOCKING_CRITERIA, none.getStatusCode());
    }

    [Fact]
    public void NoFeatureOrLicenseIsFound()
    {
        Assert.Null(Connector.GetFeature(0));
        Assert.Null(Connector.GetLicense(0, 0));
        Assert.Empty(Connector.GetLicenses());
        var notFound = Assert.Throws<Business.Exceptions.LicensingException>(() => Connector.GetFeature(0, notFoundException: true));
        Assert.Equal(LicenseErrorCode.Failed, notFound.ErrorCode);
    }

    [Fact]
    public async Task RefusedInstallStoresNothingAndReinstallGoesOnPastRefusals()
    {
        await Assert.ThrowsAsync<com.sntl.licensing.LicensingException>(() =>
            Connector.InstallLicenseAsync(new[] { "NEW" }, Guid.Empty, CorrelationID.New(), default));
        Assert.Empty(await Repository.ListAsync());

        await StoreAsync("STORED-1", "STORED-2");
        await Connector.InstallLicenseFromDBAsync(default);

        Assert.Equal(2, _logs.Messages.Count(message => message.Contains("not installed")));
        Assert.Equal(2, (await Repository.ListAsync()).Count());
    }

    [Fact]
    public async Task UninstallRemovesTheValuesAndThenEverything()
    {
        await StoreAsync("KEEP", "DROP");

        await Connector.UninstallLicenseAsync(new[] { "DROP" }, Guid.Empty, CorrelationID.New(), default);
        Assert.Equal("KEEP", (await Repository.ListAsync()).Single().Value);

        await Connector.UninstallLicensesAsync(Guid.Empty, CorrelationID.New(), default);
        Assert.Empty(await Repository.ListAsync());
    }

    [Fact]
    public async Task SessionThatStopsRefreshingIsRemovedAndReleased()
    {
        _ = Connector;
        var sweeper = (ConsumerSessionManager)Sessions;
        var disconnected = new TaskCompletionSource<Guid>();
        Sessions.SessionDisconnected += (_, e) => disconnected.TrySetResult(e.SessionId);
        await sweeper.StartAsync(default);

        var sessionId = AddSession();

        Assert.Equal(sessionId, await disconnected.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        await sweeper.StopAsync(default);
        Assert.False(Sessions.TryGet(sessionId, out _));
        Assert.Contains(_logs.Messages, message => message.Contains($"Session {sessionId} released"));
    }

    [Fact]
    public async Task FailedRefreshDropsTheSessionAndUnknownSessionsAreTheCallersError()
    {
        var sessionId = AddSession();

        Assert.False(Connector.RefreshLicense(sessionId));
        Assert.False(Sessions.TryGet(sessionId, out _));
        Assert.Throws<Business.Exceptions.LicensingException>(() => Connector.GetSessionInfo(sessionId));
        await Assert.ThrowsAsync<Business.Exceptions.LicensingException>(() => Connector.FreeLicenseAsync(sessionId, CorrelationID.New()));
    }
}

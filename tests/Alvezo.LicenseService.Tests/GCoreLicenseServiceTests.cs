using Alvezo.LicenseService.Business.Core.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Alvezo.LicenseService.Tests;

/// <summary>
/// G-Core's SAM server as these machines have it: unreachable, since .NET on Linux can't marshal its COM interfaces.
/// </summary>
public class GCoreLicenseServiceTests
{
    private readonly CapturingLoggerProvider _logs = new();
    private readonly IGCoreLicenseService _gCore;

    public GCoreLicenseServiceTests()
    {
        _gCore = LicenseManagerProcess.ModuleServices(_logs).GetRequiredService<IGCoreLicenseService>();
    }

    [Fact]
    public void NothingIsReadAndNotificationsAreSkipped()
    {
        Assert.Null(_gCore.ReadLicenseInfo());

        _gCore.NotifyStartRevocation();
        _gCore.NotifyNewLicencesInstalled();

        Assert.Contains(_logs.Messages, message => message.Contains("StartRevocation skipped"));
        Assert.Contains(_logs.Messages, message => message.Contains("NewLicencesInstalled skipped"));
    }

    [Fact]
    public void SmartLicencesAreFoundByTheLicenceServersDecodeWhichRefuses()
    {
        Assert.True(_gCore.Check(Array.Empty<string>(), out var errors));
        Assert.Empty(errors);

        Assert.Throws<com.sntl.licensing.LicensingException>(() => _gCore.FilterSmartLicense(new[] { "LICENSE" }));
        Assert.Throws<com.sntl.licensing.LicensingException>(() => _gCore.Check(new[] { "LICENSE" }, out _));
    }
}

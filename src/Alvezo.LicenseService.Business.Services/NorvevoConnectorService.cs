/*
 * Each operation opens a fresh licence-server context at the address the IP provider currently
 * holds and sends it one request. Where the server answers in XML, the answer is deserialized into
 * the generated response types. Consumption logs in a server session and registers it under a new
 * Guid with the consumer session manager; the manager's SessionDisconnected event later triggers
 * the logout. Installs and uninstalls keep the repository in step with the server, and
 * InstallLicenseFromDBAsync replays the stored licences onto the server. Feature and licence
 * listings walk indices from zero until the server returns nothing.
 */
namespace Alvezo.LicenseService.Business.Services;

using Alvezo.Base;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Common;
using Alvezo.LicenseService.Data;
using Alvezo.LicenseService.Data.Entities;
using Alvezo.LicenseService.Data.Helper;
using Alvezo.LicenseService.Data.Repositories;
using AutoMapper;
using com.sntl.licensing;
using Microsoft.Extensions.Logging;
using Norvevo.LicgenParseResponse;
using Norvevo.SessionInfoResponseV1_1;

/// <summary>
/// The licence server ("Norvevo", Sentinel RMS) behind the API: licences installed, listed and revoked there,
/// features consumed in sessions that consumers refresh, and each installed licence kept in the repository.
/// </summary>
public class NorvevoConnectorService : INorvevoConnectorService
{
    /// <summary>
    /// Static, so lock code generation is serialized across every instance of this service, not
    /// just within one.
    /// </summary>
    private static readonly object _lockCodeLock = new();

    private readonly ILogger<NorvevoConnectorService> _logger;
    private readonly IMapper _mapper;
    private readonly IConsumerSessionManager _consumerSessionManager;
    private readonly ILicenseRepository _licenseRepository;
    private readonly INorvevoServerIpProvider _norvevoServerIpProvider;

    public NorvevoConnectorService(ILogger<NorvevoConnectorService> logger,
                                   IMapper mapper,
                                   IConsumerSessionManager consumerSessionManager,
                                   ILicenseRepository licenseRepository,
                                   INorvevoServerIpProvider norvevoServerIpProvider)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _consumerSessionManager = consumerSessionManager ?? throw new ArgumentNullException(nameof(consumerSessionManager));
        _licenseRepository = licenseRepository ?? throw new ArgumentNullException(nameof(licenseRepository));
        _norvevoServerIpProvider = norvevoServerIpProvider ?? throw new ArgumentNullException(nameof(norvevoServerIpProvider));

        // OnSessionDisconnected, the only code here that calls logout on a server session, runs
        // when the manager raises this event.
        _consumerSessionManager.SessionDisconnected += OnSessionDisconnected;
    }

    public Task<Guid> ConsumeLicenseAsync(string featureName, string version, string count, ConsumerInfo consumerInfo, CorrelationID correlationId)
    {
        // ConsumeCloudFeature turns the string count into the units that are passed to login and
        // stored; the machine name and the consumer's service id go with it.
        var consume = new ConsumeCloudFeature(featureName, version, count, Environment.MachineName, consumerInfo.ServiceId);
        var session = new LoginSession(CreateContext());
        // If login throws, nothing is registered with the manager and no session id is returned.
        session.login(consume.featureName, consume.featureVersion, consume.units);

        // The caller's handle is a new Guid, not an identifier from the licence server; refresh,
        // free and session info all look the session up by it.
        var sessionId = Guid.NewGuid();
        _consumerSessionManager.AddOrUpdate(sessionId, consumerInfo, new ConsumedFeature(consume.featureName, consume.featureVersion, consume.units), session);
        _logger.LogInformation($"{consume.units} unit(s) of {featureName} {version} consumed in session {sessionId} ({correlationId})");

        // The work is synchronous, so the returned task is already completed.
        return Task.FromResult(sessionId);
    }

    public bool RefreshLicense(Guid sessionId)
    {
        // True only while the manager still holds the session; an unknown id gives false rather
        // than an exception.
        return _consumerSessionManager.TryRefresh(sessionId);
    }

    public Task FreeLicenseAsync(Guid sessionId, CorrelationID correlationId)
    {
        // Unlike RefreshLicense, an unknown id throws a LicensingException with code Failed.
        if (!_consumerSessionManager.TryRemove(sessionId, correlationId))
        {
            throw UnknownSession(sessionId);
        }

        return Task.CompletedTask;
    }

    public sessionInfo GetSessionInfo(Guid sessionId)
    {
        if (!_consumerSessionManager.TryGet(sessionId, out var consumerSession))
        {
            throw UnknownSession(sessionId);
        }

        // The server session describes itself as XML, which is read into the sessionInfo type.
        return XMLSerializationHelper.FromXml<sessionInfo>(consumerSession.Session.getSessionInfo());
    }

    public string GetFingerPrint(int criteria)
    {
        // The criteria value goes into the lock selector as hex; see LockSelector.
        return CreateContext().getFingerprint(LockSelector(criteria));
    }

    public string GenerateLockcode(int criteria, string systemId, string xmlParams = "")
    {
        lock (_lockCodeLock)
        {
            new CustomExCallbackWrapper(systemId);
            // A non-empty xmlParams is sent as it is, and criteria is then ignored; otherwise the
            // selector is built from criteria.
            return CreateContext().getLockCode(string.IsNullOrEmpty(xmlParams) ? LockSelector(criteria) : xmlParams);
        }
    }

    public Norvevo.FeatureInfoResponseV1_1.sentinelInfoFeature GetFeature(int featureIdx, bool notFoundException = false)
    {
        // The feature index is formatted into the scoped info request; the answer's feature
        // element is null when no feature has that index.
        var answer = CreateContext().getInfo(string.Format(SntlXmlRequestConstants.ScopeFeatureInfo_F, featureIdx));
        var feature = XMLSerializationHelper.FromXml<Norvevo.FeatureInfoResponseV1_1.sentinelInfo>(answer).feature;
        // With notFoundException false, a missing feature returns null, which GetLicenses uses to
        // end its walk.
        if (feature == null && notFoundException)
        {
            throw new Exceptions.LicensingException(LicenseErrorCode.Failed, $"Feature {featureIdx} not found");
        }

        return feature;
    }

    public Norvevo.LicenseInfoResponseV1_1.sentinelInfoFeature GetLicense(int featureIdx, int licenseIdx, bool notFoundException = false)
    {
        // Works like GetFeature but is scoped to one licence of one feature, addressed by both
        // indices.
        var answer = CreateContext().getInfo(string.Format(SntlXmlRequestConstants.ScopeFeatureLicenseInfo_F, featureIdx, licenseIdx));
        var license = XMLSerializationHelper.FromXml<Norvevo.LicenseInfoResponseV1_1.sentinelInfo>(answer).feature;
        if (license == null && notFoundException)
        {
            throw new Exceptions.LicensingException(LicenseErrorCode.Failed, $"License {licenseIdx} of feature {featureIdx} not found");
        }

        return license;
    }

    public async Task InstallLicenseAsync(string[] pcCommuterLicenseStrings, Guid userId, CorrelationID correlationId, CancellationToken cancellationToken)
    {
        var context = CreateContext();
        foreach (var licenseString in pcCommuterLicenseStrings)
        {
            // Each licence is installed on the server before it is stored, so a licence the server
            // refuses throws here and is never stored, while those before it in the array stay
            // installed and stored.
            context.installLicense(licenseString);
            await _licenseRepository.AddAsync(new InstalledLicense { ID = Guid.NewGuid(), Value = licenseString }, cancellationToken);
            _logger.LogInformation($"License installed by {userId} ({correlationId})");
        }
    }

    public Task<string> RevokeLicenseAsync(string revocation, Guid userId, CorrelationID correlationId, CancellationToken cancellationToken)
    {
        _logger.LogInformation($"Revocation requested by {userId} ({correlationId})");
        return Task.FromResult(CreateContext().revokeLicense(revocation));
    }

    public async Task InstallLicenseFromDBAsync(CancellationToken cancellationToken)
    {
        var context = CreateContext();
        // PaginationHelper collects every page of the repository into one list before any licence
        // is installed.
        var licenses = await PaginationHelper<InstalledLicense>.ListEntitiesAsync(_licenseRepository.ListAsync, cancellationToken);
        _logger.LogInformation($"Installing {licenses.Count} stored license(s) again");

        foreach (var license in licenses)
        {
            try
            {
                // Only the licence server's LicensingException is caught, so one bad stored
                // licence is logged and the rest are still installed; any other exception ends the
                // loop.
                context.installLicense(license.Value);
            }
            catch (com.sntl.licensing.LicensingException ex)
            {
                _logger.LogError($"Stored license {license.ID} not installed: {ex.getMessage()}");
            }
        }
    }

    public async Task UninstallLicensesAsync(Guid userId, CorrelationID correlationId, CancellationToken cancellationToken)
    {
        // All stored licences are read first; if an uninstall throws, RemoveAllAsync is not
        // reached and the licences not yet processed stay stored.
        var licenses = await _licenseRepository.ListAsync();
        await UninstallLicenseAsync(licenses.Select(license => license.Value).ToArray(), userId, correlationId, cancellationToken);
        await _licenseRepository.RemoveAllAsync(cancellationToken);
    }

    public async Task UninstallLicenseAsync(string[] pcCommuterLicenseStrings, Guid userId, CorrelationID correlationId, CancellationToken cancellationToken)
    {
        var context = CreateContext();
        foreach (var licenseString in pcCommuterLicenseStrings)
        {
            // removed is the count the server reports; the repository row with this value is
            // removed even when that count is zero.
            var removed = context.uninstallLicense(licenseString);
            await _licenseRepository.RemoveByValueAsync(licenseString, cancellationToken);
            _logger.LogInformation($"{removed} license(s) uninstalled by {userId} ({correlationId})");
        }
    }

    public List<NorvevoLicenseInfo> GetLicenses()
    {
        var licenses = new List<NorvevoLicenseInfo>();
        // Indices are walked from zero until the server returns nothing, so a gap ends the walk.
        // Example: two features, feature 0 with two licences and feature 1 with one, queries
        // licences (0,0), (0,1), (0,2), (1,0), (1,1) and features 0, 1, 2, and returns three
        // entries. Each query opens its own context.
        for (var featureIdx = 0; GetFeature(featureIdx) != null; featureIdx++)
        {
            for (var licenseIdx = 0; GetLicense(featureIdx, licenseIdx) is { } license; licenseIdx++)
            {
                licenses.Add(_mapper.Map<NorvevoLicenseInfo>(license));
            }
        }

        return licenses;
    }

    public license DecodeLicense(string license)
    {
        // The server decodes the licence string and answers in XML, which is read into the license
        // type.
        return XMLSerializationHelper.FromXml<license>(CreateContext().decodeLicense(license));
    }

    // A session that is freed, or dropped because it stopped refreshing, releases its licence.
    private void OnSessionDisconnected(object sender, ConsumerSessionEventArgs e)
    {
        // Nothing is logged out when the manager no longer finds the session or the session
        // carries no server session.
        if (!_consumerSessionManager.TryGet(e.SessionId, out var consumerSession) || consumerSession.Session == null)
        {
            return;
        }

        try
        {
            // A logout the server refuses is logged, not rethrown, so whatever raised the event is
            // not interrupted.
            consumerSession.Session.logout();
            _logger.LogInformation($"Session {e.SessionId} released ({e.CorrelationID})");
        }
        catch (com.sntl.licensing.LicensingException ex)
        {
            _logger.LogError($"Session {e.SessionId} not released: {ex.getMessage()}");
        }
    }

    private ApplicationContext CreateContext()
    {
        // A new context per operation, so an address changed through the IP provider applies to
        // the next call.
        return new ApplicationContext(_norvevoServerIpProvider.GetIp());
    }

    private static string LockSelector(int criteria)
    {
        // Criteria is written as upper-case hex with a 0x prefix in place of the {REPLACE}
        // placeholder; for example, 4 gives 0x4 and 255 gives 0xFF.
        return SntlXmlRequestConstants.LockSelector.Replace("{REPLACE}", $"0x{criteria:X}");
    }

    private static Exceptions.LicensingException UnknownSession(Guid sessionId)
    {
        // Returned rather than thrown, so callers write throw UnknownSession(id).
        return new Exceptions.LicensingException(LicenseErrorCode.Failed, $"Session {sessionId} not found");
    }
}

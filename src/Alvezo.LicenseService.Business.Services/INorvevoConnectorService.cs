/*
 * Declares the contract for a license connector: consuming, refreshing and freeing sessions,
 * installing, revoking and uninstalling license strings, and reading fingerprints, lock codes,
 * features and licenses. Install, revoke and uninstall calls take a user Guid, a CorrelationID and
 * a CancellationToken, while InstallLicenseFromDBAsync takes only the token.
 */
namespace Alvezo.LicenseService.Business.Services;

using Alvezo.Base;

using Norvevo;
using Norvevo.FeatureInfoResponseV1_1;
using Norvevo.LicenseInfoResponseV1_1;
using Norvevo.LicgenParseResponse;
using Norvevo.SessionInfoResponseV1_1;

public interface INorvevoConnectorService
{
    /// <summary>
    /// The returned Guid has the same type as the sessionId taken by RefreshLicense,
    /// FreeLicenseAsync and GetSessionInfo, and count arrives as a string.
    /// </summary>
    Task<Guid> ConsumeLicenseAsync(string featureName, string version, string count, Models.ConsumerInfo consumerInfo, CorrelationID correlationId);

    bool RefreshLicense(Guid sessionId);

    Task FreeLicenseAsync(Guid sessionId, CorrelationID correlationId);

    sessionInfo GetSessionInfo(Guid sessionId);

    string GetFingerPrint(int criteria);

    string GenerateLockcode(int criteria, string systemId, string xmlParams = "");

    /// <summary>
    /// Fully qualified because both imported response namespaces declare a sentinelInfoFeature
    /// type.
    /// </summary>
    Norvevo.FeatureInfoResponseV1_1.sentinelInfoFeature GetFeature(int featureIdx, bool notFoundException = false);

    Norvevo.LicenseInfoResponseV1_1.sentinelInfoFeature GetLicense(int featureIdx, int licenseIdx, bool notFoundException = false);

    Task InstallLicenseAsync(string[] pcCommuterLicenseStrings, Guid userId, CorrelationID correlationId,
        CancellationToken cancellationToken);
    Task<string> RevokeLicenseAsync(string revocation, Guid userId, CorrelationID correlationId,
        CancellationToken cancellationToken);

    Task InstallLicenseFromDBAsync(CancellationToken cancellationToken);

    Task UninstallLicensesAsync(Guid userId, CorrelationID correlationId, CancellationToken cancellationToken);
    Task UninstallLicenseAsync(string[] pcCommuterLicenseStrings, Guid userId, CorrelationID correlationId,
        CancellationToken cancellationToken);

    List<Models.NorvevoLicenseInfo> GetLicenses();

    license DecodeLicense(string license);
}

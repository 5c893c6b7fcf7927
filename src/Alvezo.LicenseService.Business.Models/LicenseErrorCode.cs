/*
 * Codes carried by LicensingException: zero means success and each failure is a distinct negative
 * value, from -1 for a generic failure down to -8.
 */
namespace Alvezo.LicenseService.Business.Models
{
    /// <summary>
    /// Error codes thrown in <see cref="Exceptions.LicensingException"/>
    /// </summary>
    public enum LicenseErrorCode
    {
        Success = 0,
        Failed = -1,
        InvalidFormat = -2,
        InvalidInstallationId = -3,
        ServerNotReady = -4,
        DatabaseUnavailable = -5,
        LicenseRepositoryTimedOut = -6,
        LicenseRepositoryCommunicationError = -7,
        LicenseInfrastructureError = -8,

    }
}

/*
 * An installation ID, its encoded form and a lock code, carried together as settable properties.
 */
namespace Alvezo.LicenseService.Business.Models
{
    public class SystemInformation
    {
        public string InstallationId { get; set; }

        public string EncodedInstallationId { get; set; }

        public string LockCode { get; set; }
    }
}

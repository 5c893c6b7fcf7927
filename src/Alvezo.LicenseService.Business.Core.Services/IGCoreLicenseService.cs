using Alvezo.LicenseService.Business.Core.Models;
using Alvezo.LicenseService.Business.Models;

namespace Alvezo.LicenseService.Business.Core.Services
{
    /// <summary>
    /// G-Core's SAM server, told about the smart licences that are installed and revoked.
    /// </summary>
    public interface IGCoreLicenseService
    {
        /// <summary>Validates each smart licence with the SAM server; false with one error per refused licence.</summary>
        bool Check(string[] licences, out TSAMMonitoringErrors errors);

        /// <summary>The smart licences among <paramref name="licences"/>: those whose decoded feature carries vendor info.</summary>
        IEnumerable<string> FilterSmartLicense(string[] licences);

        void NotifyNewLicencesInstalled();

        void NotifyStartRevocation();

        /// <summary>The smart licences G-Core holds; null when there is nothing to read.</summary>
        LicenseInfo ReadLicenseInfo();
    }
}

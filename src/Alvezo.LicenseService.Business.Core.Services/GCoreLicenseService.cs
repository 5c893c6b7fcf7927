/*
 * Talks to G-Core's SAM server to check licences, send notifications and read its licence and
 * dongle lists, turning every failure to reach it into a result value instead of an exception.
 * Check and both notifications go through TrySendCommand, which creates a new SDK monitoring
 * object for each call and needs it to expose ISAMMonitoring3. ReadLicenseInfo builds its own
 * TSAMMonitoring instead. Only licences that the Norvevo connector decodes to a feature with
 * vendor info count as smart licences and are sent to the server.
 */
using ALVEZO.Ellevia.SAMApi;
using Alvezo.LicenseService.Business.Core.Models;
using Alvezo.LicenseService.Business.Models;
using Microsoft.Extensions.Logging;
using SAM;

namespace Alvezo.LicenseService.Business.Core.Services
{
    /// <summary>
    /// Reaches G-Core's SAM server through the SAM API: the SDK's monitoring object for the licence and dongle lists,
    /// and its ISAMMonitoring3.SAMCommand for the checks and notifications. Where the SAM server can't be reached
    /// (no G-Core, or a system on which .NET can't marshal its COM interfaces) there is nothing to read,
    /// each smart licence is refused as not connected, and notifications are skipped.
    /// </summary>
    public class GCoreLicenseService : IGCoreLicenseService
    {
        private const string NotConnectedMessage = "G-Core's SAM server can't be reached";

        private readonly ILogger<GCoreLicenseService> _logger;
        private readonly INorvevoConnectorService _norvevoConnectorService;

        public GCoreLicenseService(ILogger<GCoreLicenseService> logger, INorvevoConnectorService norvevoConnectorService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _norvevoConnectorService = norvevoConnectorService ?? throw new ArgumentNullException(nameof(norvevoConnectorService));
        }

        public bool Check(string[] licences, out TSAMMonitoringErrors errors)
        {
            // The error list is created before any work, so the out value is never null, even for
            // an empty array.
            errors = new TSAMMonitoringErrors();
            // Licences that are not smart are skipped entirely, so an array holding only ordinary
            // licences returns true with no errors.
            foreach (var licence in FilterSmartLicense(licences))
            {
                if (!TrySendCommand(TSAMMonitoringCommandType.CheckLicence, licence, out var result, out var resultString))
                {
                    // A false from the send may leave whatever the SAM command wrote into result,
                    // so every failed send is forced to NotConnected here.
                    result = TSAMMonitoringErrorCode.NotConnected;
                    resultString = NotConnectedMessage;
                }

                if (result != TSAMMonitoringErrorCode.Success)
                {
                    errors.Add(new TSAMMonitoringError { License = licence, ErrorCode = result, ErrorMessage = resultString });
                }
            }

            // For example, if three smart licences are checked and one is refused, this returns
            // false with one error entry.
            return errors.Count == 0;
        }

        public IEnumerable<string> FilterSmartLicense(string[] licences)
        {
            // If decoding yields null, or yields a feature without vendor info, the
            // null-conditional chain gives null and the licence is dropped. ToList decodes each
            // licence once, now, instead of on every enumeration.
            return licences
                .Where(licence => !string.IsNullOrEmpty(_norvevoConnectorService.DecodeLicense(licence)?.feature?.vendorInfo))
                .ToList();
        }

        public void NotifyNewLicencesInstalled()
        {
            Notify(TSAMMonitoringCommandType.NewLicencesInstalled);
        }

        public void NotifyStartRevocation()
        {
            Notify(TSAMMonitoringCommandType.StartRevocation);
        }

        public LicenseInfo ReadLicenseInfo()
        {
            try
            {
                var monitoring = new TSAMMonitoring(IntPtr.Zero);
                var licences = new List<TSimpleLicenceInfo>();
                var dongles = new List<TSimpleDongleInfo>();
                // A failed licence read returns null, just as an exception does, so callers cannot
                // tell the two apart.
                if (!monitoring.GetLicenceInfo(ref licences))
                {
                    return null;
                }

                // The return value is ignored, so a failed dongle read still yields the licences
                // with whatever dongle list came back.
                monitoring.GetDongleInfo(ref dongles);
                return new LicenseInfo
                {
                    Licenses = licences.Select(licence => new LicenseInfo.SmartLicense
                    {
                        LicenceType = licence.LicenceType,
                        Count = licence.Count,
                        Consumed = licence.Consumed,
                        StartDate = licence.StartDate,
                        EndDate = licence.EndDate
                    }).ToList(),
                    Dongles = dongles.Select(dongle => new LicenseInfo.Dongle { SerialNumber = dongle.SerialNumber, Url = dongle.URL }).ToList()
                };
            }
            catch (Exception ex)
            {
                // Any exception, such as a COM marshalling failure, is logged as not connected and
                // read as nothing to show.
                _logger.LogWarning($"{NotConnectedMessage}: {ex.Message}");
                return null;
            }
        }

        private void Notify(TSAMMonitoringCommandType command)
        {
            // Notifications carry no data. A failed send or a refusal is only logged, never
            // thrown.
            if (!TrySendCommand(command, string.Empty, out var result, out var resultString))
            {
                _logger.LogWarning($"{NotConnectedMessage}: {command} skipped");
            }
            else if (result != TSAMMonitoringErrorCode.Success)
            {
                _logger.LogWarning($"{command} answered {result}: {resultString}");
            }
        }

        private bool TrySendCommand(TSAMMonitoringCommandType command, string data, out TSAMMonitoringErrorCode result, out string resultString)
        {
            // The out values are set before the try block, so they hold NotConnected on every path
            // that never reaches SAMCommand, including exceptions.
            result = TSAMMonitoringErrorCode.NotConnected;
            resultString = NotConnectedMessage;
            try
            {
                // The && chain short-circuits. A non-zero creation code, or an object without
                // ISAMMonitoring3, returns false without sending anything. Otherwise SAMCommand's
                // own result becomes the return value.
                return SAMSDK.CreateSDKMonitoringObject(out var monitoring, IntPtr.Zero) == 0
                    && monitoring is global::SAMApi.ISAMMonitoring3 monitoring3
                    && monitoring3.SAMCommand(command, data, out result, out resultString);
            }
            catch (Exception ex)
            {
                _logger.LogWarning($"{NotConnectedMessage}: {ex.Message}");
                return false;
            }
        }
    }
}

using SAM;

namespace Alvezo.LicenseService.Business.Models
{
    /// <summary>
    /// A licence that G-Core's SAM server refused, with the reason.
    /// </summary>
    public class TSAMMonitoringError
    {
        public string License { get; set; }

        public TSAMMonitoringErrorCode ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// A plain list of refused licences with no behaviour of its own.
    /// </summary>
    public class TSAMMonitoringErrors : List<TSAMMonitoringError>
    {
    }
}

/*
 * Holds a snapshot of G-Core's smart licences and dongles as plain strings and counts. Both lists
 * start empty, so a reader never finds them null.
 */
namespace Alvezo.LicenseService.Business.Core.Models
{
    /// <summary>
    /// The smart licences that G-Core holds, and the dongles it sees.
    /// </summary>
    public class LicenseInfo
    {
        public List<SmartLicense> Licenses { get; set; } = new();

        public List<Dongle> Dongles { get; set; } = new();

        public class SmartLicense
        {
            public string LicenceType { get; set; }
            public int Count { get; set; }
            public int Consumed { get; set; }
            /// <summary>
            /// Start and end dates are kept as text, copied unparsed from the SAM licence list.
            /// </summary>
            public string StartDate { get; set; }
            public string EndDate { get; set; }
        }

        public class Dongle
        {
            public string SerialNumber { get; set; }
            public string Url { get; set; }
        }
    }
}

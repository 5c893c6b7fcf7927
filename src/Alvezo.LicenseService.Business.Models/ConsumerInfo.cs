using System.Net;

namespace Alvezo.LicenseService.Business.Models
{
    /// <summary>
    /// The service that consumes a feature, as it named itself in the request headers, and where it called from.
    /// </summary>
    public class ConsumerInfo
    {
        /// <summary>
        /// The service ID and discriminator throw on null. The end point is stored as given and may
        /// be null.
        /// </summary>
        public ConsumerInfo(string serviceId, string serviceDiscriminator, IPEndPoint endPoint)
        {
            ServiceId = serviceId ?? throw new ArgumentNullException(nameof(serviceId));
            ServiceDiscriminator = serviceDiscriminator ?? throw new ArgumentNullException(nameof(serviceDiscriminator));
            EndPoint = endPoint;
        }

        public string ServiceId { get; }

        public string ServiceDiscriminator { get; }

        public IPEndPoint EndPoint { get; }
    }
}

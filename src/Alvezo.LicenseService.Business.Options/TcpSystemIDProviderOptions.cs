namespace Alvezo.LicenseService.Business.Options
{
    /// <summary>
    /// The TCP port on which the licence server asks for the system ID (settings section "TcpSystemIDProvider").
    /// </summary>
    public class TcpSystemIDProviderOptions
    {
        public int Port { get; set; }
    }
}

namespace Alvezo.LicenseService.Business.Options
{
    /// <summary>
    /// The licence server (settings section "Norvevo").
    /// </summary>
    public class NorvevoConnectorOptions
    {
        /// <summary>The locking criteria of the lock code: a number, "Hardware" or "Host_UUID_Ethernet".</summary>
        public string LockCriteria { get; set; }

        /// <summary>The licence server's address until the server itself connects to the system-ID port.</summary>
        public string ServerAddress { get; set; }
    }
}

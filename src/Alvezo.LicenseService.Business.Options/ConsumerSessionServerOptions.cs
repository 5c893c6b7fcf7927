namespace Alvezo.LicenseService.Business.Options
{
    /// <summary>
    /// Consumer sessions (settings section "ConsumerSessionServer").
    /// </summary>
    public class ConsumerSessionServerOptions
    {
        /// <summary>A session that was not refreshed for longer than this is removed.</summary>
        public TimeSpan CheckInterval { get; set; } = TimeSpan.FromMinutes(1);
    }
}

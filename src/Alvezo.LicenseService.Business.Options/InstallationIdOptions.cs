namespace Alvezo.LicenseService.Business.Options
{
    public class InstallationIdOptions
    {
        /// <summary>A preconfigured encoded installation ID; when set, neither the file nor the secret store is read.</summary>
        public string InstallationId { get; set; }
    }
}

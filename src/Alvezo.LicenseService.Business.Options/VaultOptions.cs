namespace Alvezo.LicenseService.Business.Options
{
    /// <summary>
    /// The HashiCorp Vault secret store (settings section "Vault").
    /// </summary>
    public class VaultOptions
    {
        public string Host { get; set; }

        public string Token { get; set; }
    }
}

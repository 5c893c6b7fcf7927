namespace Alvezo.LicenseService.Business.Services
{
    public interface IInstallationIdProvider
    {
        /// <summary>
        /// Obtains the installation ID from the SnljService.
        /// </summary>
        Task FetchEncodedInstallationIdAsync();

        /// <summary>
        /// Gets the raw base64 encoded installation ID.
        /// </summary>
        /// <returns>The endoced installation ID.</returns>
        string GetEncodedInstallationId();

        /// <summary>
        /// Gets the base64 encoded hash value of the installation ID.
        /// </summary>
        /// <returns>The enconded installation ID hash.</returns>
        string GetEncodedInstallationIdHashStr();
        /// <summary>
        /// In InstallationIdProvider this throws LicensingException (InvalidInstallationId) when
        /// the ID is invalid or not fetched yet.
        /// </summary>
        string GetInstallationId();

        /// <summary>
        /// Writes into the product's vault file.
        /// </summary>
        /// <param name="key">The vault entry key.</param>
        /// <param name="value">The value.</param>
        Task WriteVaultAsync(string key, string value);
    }
}

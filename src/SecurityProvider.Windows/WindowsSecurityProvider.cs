/*
 * Keeps each secret path in its own file under the user's application-data folder. Each file holds
 * the secret's dictionary as JSON, encrypted by a data protector with a fixed purpose string. Only
 * a protector with that same purpose and key ring can read the files back.
 */
using System.Text.Json;
using Microsoft.AspNetCore.DataProtection;
using Shared.LicenseService;

namespace SecurityProvider.Windows
{
    /// <summary>
    /// Secrets kept on this machine, each path in its own file, protected by the service's data protection.
    /// </summary>
    public class WindowsSecurityProvider : ISecurityProvider
    {
        private readonly IDataProtector _protector;
        /// <summary>
        /// The folder path is built once, at construction. The Create option makes the
        /// application-data folder if it is missing.
        /// </summary>
        private readonly string _folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "Alvezo", "LicenseManager", "secrets");

        public WindowsSecurityProvider(IDataProtectionProvider dataProtectionProvider)
        {
            _protector = (dataProtectionProvider ?? throw new ArgumentNullException(nameof(dataProtectionProvider)))
                .CreateProtector("Alvezo.LicenseManager.Secrets");
        }

        public async Task<IDictionary<string, object>> ReadSecretAsync(string path)
        {
            var file = SecretFile(path);
            if (!File.Exists(file))
            {
                // A path never written reads as an empty dictionary, not as an error.
                return new Dictionary<string, object>();
            }

            // Unprotect throws a cryptographic exception if the file was protected with another
            // key ring or purpose, or if it was altered.
            var secret = JsonSerializer.Deserialize<Dictionary<string, string>>(_protector.Unprotect(await File.ReadAllBytesAsync(file)));
            return secret.ToDictionary(pair => pair.Key, pair => (object)pair.Value);
        }

        public async Task WriteSecretAsync(string path, IDictionary<string, object> data)
        {
            // Every value is stored as its ToString text, so 5 reads back as "5" and a null value
            // stays null.
            var secret = data.ToDictionary(pair => pair.Key, pair => pair.Value?.ToString());
            Directory.CreateDirectory(_folder);
            await File.WriteAllBytesAsync(SecretFile(path), _protector.Protect(JsonSerializer.SerializeToUtf8Bytes(secret)));
        }

        private string SecretFile(string path)
        {
            // Characters not allowed in file names become underscores; for example, "app/key" is
            // stored as "app_key.secret".
            return Path.Combine(_folder, string.Join("_", path.Split(Path.GetInvalidFileNameChars())) + ".secret");
        }
    }
}

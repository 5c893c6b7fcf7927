/*
 * Reads and writes secrets as key/value dictionaries through a VaultSharp client, using the
 * key/value version 2 engine at a fixed mount point.
 */
using System.Text.Json;
using Shared.LicenseService;
using VaultSharp;

namespace SecurityProvider.Vault
{
    /// <summary>
    /// Secrets kept in HashiCorp Vault's key/value store (version 2, mounted at "secret").
    /// </summary>
    public class VaultSecurityProvider : ISecurityProvider
    {
        private const string MountPoint = "secret";

        private readonly IVaultClient _vaultClient;

        public VaultSecurityProvider(IVaultClient vaultClient)
        {
            _vaultClient = vaultClient ?? throw new ArgumentNullException(nameof(vaultClient));
        }

        public async Task<IDictionary<string, object>> ReadSecretAsync(string path)
        {
            var secret = await _vaultClient.V1.Secrets.KeyValue.V2.ReadSecretAsync(path, mountPoint: MountPoint);
            // Values that arrive as JSON strings are unwrapped to string, while any other value is
            // returned as the client gave it. So a secret written with string values reads back as
            // strings.
            return secret.Data.Data.ToDictionary(pair => pair.Key, pair => pair.Value is JsonElement { ValueKind: JsonValueKind.String } value
                ? value.GetString()
                : pair.Value);
        }

        public async Task WriteSecretAsync(string path, IDictionary<string, object> data)
        {
            // Each write goes to the same mount point that reads use.
            await _vaultClient.V1.Secrets.KeyValue.V2.WriteSecretAsync(path, data, mountPoint: MountPoint);
        }
    }
}

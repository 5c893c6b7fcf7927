/*
 * Resolves the encoded installation id from the first available source: a configured
 * InstallationId, then a protected local config file, then a vault secret. The result is cached in
 * _encodedInstallationId; GetEncodedInstallationId fills it on first use by blocking on the fetch,
 * while the hash and decode methods read the cache as is, so one of the fetch paths must run
 * first. A vault client is required only when no InstallationId is configured.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Business.Options;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Alvezo.LicenseService.Business
{
    public class InstallationIdProvider : IInstallationIdProvider
    {
        private readonly ILogger<InstallationIdProvider>                  _logger;
        private readonly IOptions<InstallationIdOptions>                  _options;
        private readonly global::Shared.LicenseService.ISecurityProvider  _vaultClient;
        private string                                                    _encodedInstallationId;
        private readonly string                                           VaultPath = "Alvezo.Identification";
        private readonly string                                           VaultKey = "identification";

        public InstallationIdProvider(ILogger<InstallationIdProvider> logger,
                                      IOptions<InstallationIdOptions> options,
                                      global::Shared.LicenseService.ISecurityProvider vaultClient)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _options = options ?? throw new ArgumentNullException(nameof(options));

            if (string.IsNullOrEmpty(_options.Value?.InstallationId))
            {
                _vaultClient = vaultClient ?? throw new ArgumentNullException(nameof(vaultClient));
            }
            else
            {
                _vaultClient = vaultClient;
            }
        }

        internal void SetEncodedInstallationId(string encodedInstallationId)
        {
            _encodedInstallationId = encodedInstallationId;
        }

        /// <summary>
        /// Fetches only while the cache is null or empty; Wait blocks the caller and wraps fetch
        /// errors in an AggregateException, and if the file checks fail the result stays empty and
        /// the next call tries again.
        /// </summary>
        public string GetEncodedInstallationId()
        {
            if (string.IsNullOrEmpty(_encodedInstallationId))
            {
                FetchEncodedInstallationIdAsync().Wait();
            }
            return _encodedInstallationId;
        }

        public string GetEncodedInstallationIdHashStr()
        {
            return InstallationInformation.Hash(_encodedInstallationId);
        }

        public async Task FetchEncodedInstallationIdAsync()
        {
            var file = InstallationInformation.ConfigFile();
            if (!string.IsNullOrEmpty(_options.Value?.InstallationId))
            {
                _logger.LogInformation("Use the installation ID that was preconfigured ");
                _encodedInstallationId = _options.Value?.InstallationId;
            }
            else if (File.Exists(file))
            {
                // Expected layout after unprotecting: bytes 0 and 1 are 1 and 0, bytes 2 to 5 hold
                // idLen, then idLen bytes of hash text, a four-byte encIdLen, and encIdLen bytes
                // of the encoded id.
                var data = InstallationInformation.Unprotect(await File.ReadAllBytesAsync(file));
                var unprotectIdLength = data.Length;
                var idLen = BitConverter.ToInt32(data, 2);
                if (unprotectIdLength >= 6 && data[0] == 1 && data[1] == 0 && idLen < unprotectIdLength - 4)
                {
                    // Leaves the byte count after the header and hash: with 30 bytes and idLen 8,
                    // 30 - 14 = 16 remain, encIdLen is read at offset 14, and an encIdLen of 10
                    // takes bytes 18 to 27.
                    unprotectIdLength -= 6 + idLen;
                    var idHash = Encoding.UTF8.GetString(data.Skip(6).Take(idLen).ToArray());
                    var encIdLen = BitConverter.ToInt32(data, 6 + idLen);
                    // If this check or the header check fails, nothing is cached and no error is
                    // raised.
                    if (encIdLen < unprotectIdLength)
                    {
                        _encodedInstallationId = Encoding.UTF8.GetString(data.Skip(6 + idLen + 4).Take(encIdLen).ToArray());
                        var id = InstallationInformation.Decode(_encodedInstallationId);
                        _logger.LogInformation("installationId config file found id=" + id);
                    }
                }
            }
            else
            {
                _logger.LogInformation("Fetch encoded installation ID from vault");
                try
                {
                    var secret = await _vaultClient.ReadSecretAsync(VaultPath);
                    // A secret without the key throws, and like any vault failure is logged and
                    // rethrown to the caller.
                    if (secret.TryGetValue(VaultKey, out var obj))
                    {
                        _encodedInstallationId = (string)obj;
                        return;
                    }

                    throw new Exception($"kv/secrect/{VaultPath} does not contain {VaultKey}");
                }
                catch (Exception ex)
                {
                    _logger.LogError($"Error reading installation ID from Vault: {ex.Message}");
                    throw;
                }
            }
        }
        
        public async Task WriteVaultAsync(string key, string value)
        {
            var data = new System.Collections.Generic.Dictionary<string, object> {
                { key, value },
            };
            // With no vault client this completes without writing anything.
            await (_vaultClient?.WriteSecretAsync(VaultPath, data) ?? Task.CompletedTask);
        }

        public string GetInstallationId()
        {
            return InstallationInformation.Decode(_encodedInstallationId);
        }

        /// <summary>
        /// Builds the encoded form with Fake rather than reading any source, and by default stores
        /// it; pass store as false to only get the SystemInformation back.
        /// </summary>
        public static SystemInformation CreateInstallationId(string installationId, bool store = true)
        {
            var systemInfo = new SystemInformation()
            {
                InstallationId = installationId,
                EncodedInstallationId = InstallationInformation.Fake(installationId)
            };

            if (store)
                InstallationInformation.StoreEncoded(systemInfo.EncodedInstallationId);

            return systemInfo;
        }
    }
}

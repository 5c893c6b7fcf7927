using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Alvezo.LicenseService.Business.Exceptions;
using Microsoft.AspNetCore.DataProtection;

namespace Alvezo.LicenseService.Business.Models
{
    /// <summary>
    /// The installation ID of this system, stored by the installer (-u, -g) in a protected file that the service reads.
    /// File layout, once unprotected: bytes 1, 0; an Int32 length and the ID hash in UTF-8; an Int32 length and the encoded ID in UTF-8.
    /// </summary>
    public static class InstallationInformation
    {
        private const string ApplicationName = "Alvezo.LicenseManager";
        private const string Purpose = "Alvezo.LicenseManager.InstallationInformation";

        // On Windows the installer and the service run as different accounts: the file and its keys are the machine's.
        private static string Folder()
        {
            // SpecialFolderOption.Create only makes the root folder; StoreEncoded creates the
            // Alvezo subfolders before writing.
            var root = Environment.GetFolderPath(OperatingSystem.IsWindows()
                ? Environment.SpecialFolder.CommonApplicationData
                : Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
            return Path.Combine(root, "Alvezo", "LicenseManager");
        }

        public static string ConfigFile()
        {
            return Path.Combine(Folder(), "installation.dat");
        }

        /// <summary>Stores <paramref name="installationId"/> so that the service, started afterwards, finds it.</summary>
        public static void Write(string installationId)
        {
            // The plain ID is wrapped as base64 JSON first, so Decode can read the stored value
            // back.
            StoreEncoded(Fake(installationId));
        }

        public static void StoreEncoded(string encoded)
        {
            // The hash covers the encoded string, not the plain ID. A reader that checks it must
            // hash the same encoded text.
            var hash = Encoding.UTF8.GetBytes(Hash(encoded));
            var encodedBytes = Encoding.UTF8.GetBytes(encoded);

            using var data = new MemoryStream();
            using (var writer = new BinaryWriter(data))
            {
                // Bytes 1, 0 open the file; the reader rejects data that starts otherwise.
                writer.Write((byte)1);
                writer.Write((byte)0);
                // Each length is a four-byte Int32, little-endian. The first is read back at
                // offset 2, the second at offset 6 plus the hash length.
                writer.Write(hash.Length);
                writer.Write(hash);
                writer.Write(encodedBytes.Length);
                writer.Write(encodedBytes);
            }

            // File.WriteAllBytes does not create folders, so the folder must exist before the
            // write.
            Directory.CreateDirectory(Folder());
            // Protect and Unprotect must share the key folder, application name and purpose, or
            // the file can't be read back.
            File.WriteAllBytes(ConfigFile(), Protector().Protect(data.ToArray()));
        }

        public static byte[] Unprotect(byte[] data)
        {
            return Protector().Unprotect(data);
        }

        /// <summary>The base64 SHA-256 hash of the encoded installation ID.</summary>
        public static string Hash(string encoded)
        {
            // SHA-256 gives 32 bytes, so the result is always 44 base64 characters.
            return Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(encoded)));
        }

        /// <summary>An encoded installation ID made here from a plain ID, not by the identification service.</summary>
        public static string Fake(string installationId)
        {
            // Example: "A1" becomes the base64 of {"InstallationId":"A1"}. Decode reverses both
            // steps.
            return Convert.ToBase64String(JsonSerializer.SerializeToUtf8Bytes(new EncodedInstallationId(installationId)));
        }

        /// <summary>The installation ID inside an encoded one.</summary>
        public static string Decode(string encoded)
        {
            try
            {
                // A null input throws ArgumentNullException, bad base64 throws FormatException and
                // bad JSON throws JsonException. All three become InvalidInstallationId.
                return JsonSerializer.Deserialize<EncodedInstallationId>(Convert.FromBase64String(encoded)).InstallationId
                    ?? throw new FormatException("The encoded installation ID holds no installation ID");
            }
            catch (Exception ex) when (ex is ArgumentNullException or FormatException or JsonException)
            {
                throw new LicensingException(LicenseErrorCode.InvalidInstallationId, $"Invalid encoded installation ID: {ex.Message}", ex);
            }
        }

        private static IDataProtector Protector()
        {
            // A new provider is built on every call. All of them persist keys in the same folder,
            // so data protected by one is readable by the next.
            var provider = DataProtectionProvider.Create(new DirectoryInfo(Path.Combine(Folder(), "keys")), builder =>
            {
                // The application name isolates these keys. The installer and the service must use
                // the same name to share the file.
                builder.SetApplicationName(ApplicationName);
                if (OperatingSystem.IsWindows())
                {
                    // The machine's DPAPI key encrypts the key ring, so any account on this
                    // machine can use it.
                    builder.ProtectKeysWithDpapi(protectToLocalMachine: true);
                }
            });
            // The purpose takes part in key derivation, so changing it makes files already written
            // unreadable.
            return provider.CreateProtector(Purpose);
        }

        private record EncodedInstallationId(string InstallationId);
    }
}

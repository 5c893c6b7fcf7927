// Stand-in for the Sentinel RMS licensing library (.NET API com.sntl.licensing) and the licence server behind it
// ("Norvevo" in this code). Neither is to be had here. Written from this project's calls only.
// As a licence server's stand-in it always refuses: a login, an install, a revocation and a decode throw its
// LicensingException; it holds no licence, so feature and licence queries find none and an uninstall removes nothing.
// What is no licence decision it computes for real: the fingerprint and the lock code of this machine for the asked
// locking criteria, the custom criterion 0x400 taken from the registered "customFingerprint" callback.
using System.Collections.Concurrent;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace com.sntl.licensing
{
    public static class LicensingConstants
    {
        public enum StatusCodes
        {
            SUCCESS = 0,
            NO_LICENSE_AVAILABLE = 1,
            LICENSE_REFUSED = 2,
            NO_SESSION = 3,
            NO_LOCKING_CRITERIA = 4,
            COMMUNICATION_TIMED_OUT = 5,
            COMMUNICATION_UNEXPECTED_PACKET = 6
        }
    }

    /// <summary>
    /// A refusal of the library or the licence server; its message is the server's status XML.
    /// </summary>
    public class LicensingException : Exception
    {
        private readonly int _statusCode;

        public LicensingException(LicensingConstants.StatusCodes statusCode, string statusMessage)
            : base(new XElement("sentinelInfo",
                       new XElement("status",
                           new XElement("statusCode", (int)statusCode),
                           new XElement("statusMessage", statusMessage))).ToString(SaveOptions.DisableFormatting))
        {
            _statusCode = (int)statusCode;
        }

        public string getMessage()
        {
            return Message;
        }

        public int getStatusCode()
        {
            return _statusCode;
        }
    }

    /// <summary>
    /// The connection of this application to a licence server.
    /// </summary>
    public class ApplicationContext
    {
        public delegate long ICallback(string input, IntPtr output, ref uint size);

        private const string CustomFingerprintCallback = "customFingerprint";
        private static readonly ConcurrentDictionary<string, ICallback> _callbacks = new();

        // The locking criteria this stand-in knows, by selector bit.
        private static readonly (int Selector, string Name, Func<string> Value)[] _criteria =
        {
            (0x8, "ethernet", EthernetAddress),
            (0x10, "hostName", () => Environment.MachineName),
            (0x400, "customEx", CustomFingerprint),
            (0x2000, "uuid", MachineUuid)
        };

        public ApplicationContext(string contactServer)
        {
            ContactServer = contactServer ?? throw new ArgumentNullException(nameof(contactServer));
        }

        public string ContactServer { get; }

        public static void registerCallback(IntPtr context, string callbackType, ICallback callback)
        {
            _callbacks[callbackType] = callback ?? throw new ArgumentNullException(nameof(callback));
        }

        /// <summary>Feature and licence queries: the server holds no licence, so the answer names none.</summary>
        public string getInfo(string scopeXml)
        {
            XDocument.Parse(scopeXml);
            return new XElement("sentinelInfo").ToString(SaveOptions.DisableFormatting);
        }

        public void installLicense(string license)
        {
            throw new LicensingException(LicensingConstants.StatusCodes.LICENSE_REFUSED, $"The licence server {ContactServer} refused to install the licence");
        }

        /// <returns>The number of licences removed: the server holds none.</returns>
        public int uninstallLicense(string license)
        {
            return 0;
        }

        public string revokeLicense(string revocation)
        {
            throw new LicensingException(LicensingConstants.StatusCodes.LICENSE_REFUSED, $"The licence server {ContactServer} refused the revocation");
        }

        public string decodeLicense(string license)
        {
            throw new LicensingException(LicensingConstants.StatusCodes.LICENSE_REFUSED, $"The licence server {ContactServer} refused to decode the licence");
        }

        /// <summary>The fingerprint of this machine for the criteria that the scope's lockSelector asks.</summary>
        public string getFingerprint(string scopeXml)
        {
            var criteria = Fingerprint(scopeXml).Select(item => new XElement("criteria",
                new XElement("name", item.Name),
                new XElement("selector", $"0x{item.Selector:X}"),
                new XElement("item",
                    new XElement("rawValue", item.Value),
                    new XElement("hashValue", Hash(item.Value)))));

            return new XElement("sentinelInfo",
                new XElement("fingerprint", new XAttribute("type", "machine"), new XAttribute("version", "1.1"), criteria))
                .ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The lock code of this machine for the criteria that the scope's lockSelector asks.</summary>
        public string getLockCode(string scopeXml)
        {
            var fingerprint = string.Concat(Fingerprint(scopeXml).Select(item => $"{item.Selector:X}={item.Value};"));
            return "*1" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(fingerprint)), 0, 10);
        }

        private static List<(int Selector, string Name, string Value)> Fingerprint(string scopeXml)
        {
            var selectorText = XDocument.Parse(scopeXml).Descendants("lockSelector").Single().Value.Trim();
            var selector = selectorText.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(selectorText[2..], NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : int.Parse(selectorText, CultureInfo.InvariantCulture);

            var items = _criteria
                .Where(criterion => (selector & criterion.Selector) != 0)
                .Select(criterion => (criterion.Selector, criterion.Name, Value: criterion.Value()))
                .Where(item => !string.IsNullOrEmpty(item.Value))
                .ToList();

            if (items.Count == 0)
            {
                throw new LicensingException(LicensingConstants.StatusCodes.NO_LOCKING_CRITERIA, $"None of the locking criteria 0x{selector:X} is available on this machine");
            }

            return items;
        }

        private static string Hash(string value)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(value)), 0, 8);
        }

        private static string EthernetAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(nic => nic.GetPhysicalAddress().ToString())
                .Where(address => address.Length > 0 && address.Any(c => c != '0'))
                .OrderBy(address => address)
                .FirstOrDefault();
        }

        private static string MachineUuid()
        {
            return File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : null;
        }

        // Asks the registered customFingerprint callback: first for the size, then for the XML in a buffer of that size.
        private static string CustomFingerprint()
        {
            if (!_callbacks.TryGetValue(CustomFingerprintCallback, out var callback))
            {
                return null;
            }

            const string input = "<callbackInputData><callbackType>customFingerprint</callbackType></callbackInputData>";
            uint size = 0;
            callback(input, IntPtr.Zero, ref size);

            var buffer = Marshal.AllocHGlobal((int)size);
            try
            {
                callback(input, buffer, ref size);
                var xml = Marshal.PtrToStringAnsi(buffer, (int)size);
                return XDocument.Parse(xml).Descendants("rawValue").FirstOrDefault()?.Value.Trim();
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }

    /// <summary>
    /// A session in which this application holds units of a feature, kept while it refreshes.
    /// </summary>
    public class LoginSession
    {
        private readonly ApplicationContext _context;

        public LoginSession(ApplicationContext context)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public void login(string featureName, string version, int units)
        {
            throw new LicensingException(LicensingConstants.StatusCodes.NO_LICENSE_AVAILABLE,
                $"The licence server {_context.ContactServer} has no licence for {units} unit(s) of {featureName} {version}");
        }

        public void refresh()
        {
            throw new LicensingException(LicensingConstants.StatusCodes.NO_SESSION, $"The licence server {_context.ContactServer} holds no such session");
        }

        public string getSessionInfo()
        {
            throw new LicensingException(LicensingConstants.StatusCodes.NO_SESSION, $"The licence server {_context.ContactServer} holds no such session");
        }

        /// <summary>Releases the session's units; a session that the server does not hold has none to release.</summary>
        public void logout()
        {
        }
    }
}

namespace Alvezo.LicenseService.Business.Services;

using System.Net;
using Alvezo.LicenseService.Business.Options;
using Microsoft.Extensions.Options;

/// <summary>
/// The licence server's address: the configured one, until the server connects to the system-ID port.
/// </summary>
public class NorvevoServerIpProvider : INorvevoServerIpProvider
{
    /// <summary>
    /// volatile, so a SetIp on one thread is seen by GetIp on others without a lock.
    /// </summary>
    private volatile string _ip;

    public NorvevoServerIpProvider(IOptions<NorvevoConnectorOptions> options)
    {
        _ip = (options ?? throw new ArgumentNullException(nameof(options))).Value.ServerAddress;
    }

    public string GetIp()
    {
        return _ip;
    }

    /// <param name="ip">The server's address, or the end point ("ip:port") it connected from.</param>
    public void SetIp(string ip)
    {
        _ip = IPEndPoint.TryParse(ip, out var endPoint) ? endPoint.Address.ToString() : ip;
    }
}

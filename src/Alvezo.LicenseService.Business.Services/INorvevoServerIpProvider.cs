/*
 * Declares a getter and setter for a server IP address string.
 */
namespace Alvezo.LicenseService.Business.Services;

public interface INorvevoServerIpProvider
{
    string GetIp();
    void SetIp(string ip);
}

/*
 * Declares a host-started service exposing a cancellable wait for connections.
 */
namespace Alvezo.LicenseService.Business.Services;

using Microsoft.Extensions.Hosting;

public interface ITcpSystemIDProvider : IHostedService
{
    Task WaitForAnyConnections(CancellationToken cancellationToken);
}

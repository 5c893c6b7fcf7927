/*
 * Declares an async check reporting whether the application is healthy.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Alvezo.LicenseService
{
    public interface IApplicationHealthCheckerService
    {
        Task<bool> IsHealthyAsync(CancellationToken cancellationToken);
    }
}

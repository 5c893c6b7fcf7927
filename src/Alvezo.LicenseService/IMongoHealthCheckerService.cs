/*
 * Declares an async health check taking a connection string name and a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Alvezo.LicenseService
{
    public interface IMongoHealthCheckerService
    {
        Task<bool> IsHealthyAsync(string connectionStringName, CancellationToken cancellationToken);
    }
}

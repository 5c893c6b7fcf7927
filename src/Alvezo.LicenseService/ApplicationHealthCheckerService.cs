/*
 * Concrete health checker; it adds no checks to the inherited list, so IsHealthyAsync reports
 * true.
 */
using Microsoft.Extensions.Diagnostics.HealthChecks;
namespace Alvezo.LicenseService
{
	public class ApplicationHealthCheckerService : ApplicationHealthCheckerServiceBase
	{
        public ApplicationHealthCheckerService(IMongoHealthCheckerService mongoHealthCheckerService)
        {
        }
    }
}

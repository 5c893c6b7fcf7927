/*
 * Authorization handler that succeeds every pending requirement, so any evaluated policy passes
 * whoever the user is.
 */
using Microsoft.AspNetCore.Authorization;
using System.Linq;
using System.Threading.Tasks;

namespace Alvezo.LicenseService.Infrastructure.Authentication
{
    public class AllowAnonymous : IAuthorizationHandler
    {
        public Task HandleAsync(AuthorizationHandlerContext context)
        {
            // The snapshot is needed because Succeed removes requirements from the pending set
            // being enumerated.
            var pendingRequirements = context.PendingRequirements.ToList();

            foreach (var requirement in pendingRequirements)
            {
                context.Succeed(requirement);
            }

            return Task.CompletedTask;
        }
    }
}

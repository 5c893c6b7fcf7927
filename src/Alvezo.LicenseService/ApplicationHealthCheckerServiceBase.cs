/*
 * Runs a list of async health checks in order and reports unhealthy at the first check returning
 * false, skipping the rest. An empty list counts as healthy. Subclasses add delegates to checkers,
 * and an exception thrown by a check propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Alvezo.LicenseService
{
    public abstract class ApplicationHealthCheckerServiceBase : IApplicationHealthCheckerService
    {
        protected readonly List<Func<CancellationToken, Task<bool>>> checkers;
        public ApplicationHealthCheckerServiceBase()
        {
            checkers = new List<Func<CancellationToken, Task<bool>>>();
        }

        public async Task<bool> IsHealthyAsync(CancellationToken cancellationToken)
        {
            foreach (var checker in checkers)
            {
                if (await checker(cancellationToken) is false)
                {
                    return false;
                }
            }

            return true;
        }
    }
}

/*
 * Reports this installation's identifiers and a lock code computed from them. The installation id
 * provider supplies the plain id, the encoded id and the hash string used for the lock code. The
 * connector options choose the lock criteria passed to the connector's lock code generator. The
 * criteria start from a default, and may be replaced by one of two named settings or by a numeric
 * setting.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Alvezo.Base;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Business.Options;
using Alvezo.LicenseService.Business.Services;
using Alvezo.LicenseService.ErrorHandling.Models;
using Alvezo.LicenseService.Infrastructure.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Swashbuckle.AspNetCore.Annotations;
using System.Runtime.InteropServices;
using Alvezo.LicenseService.AuthorizationRules;

namespace Alvezo.LicenseService.Controllers.V1
{
    [Route("licensing-service/api/{version:apiVersion}/[controller]")]
    [ApiController]
    [ApiVersion("1.0")]
    public class SystemIDController : Controller
    {
        private readonly ILogger<SystemIDController> _logger;
        private readonly ICorrelationContext _correlationContext;
        private readonly IRestAuthenticatedUserProvider _restAuthenticatedUserProvider;
        private readonly IOptions<NorvevoConnectorOptions> _norvevoConnectorOptions;
        private readonly INorvevoConnectorService _norvevoConnectorService;
        private readonly IInstallationIdProvider _installationIdProvider;

        public SystemIDController(
            ILogger<SystemIDController> logger,
            ICorrelationContext correlationContext,
            IRestAuthenticatedUserProvider restAuthenticatedUserProvider,
            IOptions<NorvevoConnectorOptions> norvevoConnectorOptions,
            INorvevoConnectorService norvevoConnectorService,
            IInstallationIdProvider installationIdProvider)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _correlationContext = correlationContext ?? throw new ArgumentNullException(nameof(correlationContext));
            _restAuthenticatedUserProvider = restAuthenticatedUserProvider ?? throw new ArgumentNullException(nameof(restAuthenticatedUserProvider));
            _norvevoConnectorOptions = norvevoConnectorOptions ?? throw new ArgumentNullException(nameof(norvevoConnectorOptions));
            _norvevoConnectorService = norvevoConnectorService ?? throw new ArgumentNullException(nameof(norvevoConnectorService));
            _installationIdProvider = installationIdProvider ?? throw new ArgumentNullException(nameof(installationIdProvider));
        }

        [HttpGet]
        [SwaggerResponse((int)HttpStatusCode.OK, "Returns the license system for this environment", typeof(Business.Models.SystemInformation))]
        [SwaggerResponse((int)HttpStatusCode.BadRequest, "Bad Request")]
        [SwaggerOperation(
        Summary = "Retrieve system information",
        OperationId = "GetSystemInformation"
    )]
        public Task<Business.Models.SystemInformation> GetSystemInformation()
        {
            // Both ids are filled in first; the lock code is set last on the same object.
            var systemInformation = new Business.Models.SystemInformation()
            {
                InstallationId = _installationIdProvider.GetInstallationId(),
                EncodedInstallationId = _installationIdProvider.GetEncodedInstallationId(),
            };

            // This default stays when LockCriteria is unset, empty, or a string that is neither a
            // recognized name nor an integer.
            int lockCriteria = 1024;

            // check if we need to use a different lock criteria
            if (!string.IsNullOrEmpty(_norvevoConnectorOptions.Value.LockCriteria))
            {
                // The name comparison is exact and case-sensitive, so "hardware" falls through to
                // the default.
                if (_norvevoConnectorOptions.Value.LockCriteria == "Host_UUID_Ethernet")
                {
                    // On a non-Windows host this only logs an error, and the named criteria value
                    // is still applied.
                    if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        _logger.LogError("Invalid OS platform LockCriteria requested WINDOWS");
                    }

                    lockCriteria = 9240;
                }

                if (_norvevoConnectorOptions.Value.LockCriteria == "Hardware")
                {
                    if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        _logger.LogError("Invalid OS platform LockCriteria requested WINDOWS");
                    }

                    lockCriteria = 9216;
                }

                // This check runs after the names, and neither name parses as an integer, so it
                // never overrides them. A numeric setting such as "4096" sets the criteria to 4096
                // and logs "0x1000".
                if (int.TryParse(_norvevoConnectorOptions.Value.LockCriteria, out int criteria))
                {
                    _logger.LogInformation($"Lockingcriteria set to 0x{criteria:X}");
                    lockCriteria = criteria;
                }
            }

            // The lock code is built from the provider's hash string, not from the encoded id
            // placed in the response.
            systemInformation.LockCode = _norvevoConnectorService.GenerateLockcode(lockCriteria, _installationIdProvider.GetEncodedInstallationIdHashStr(), "");

            return Task.FromResult(systemInformation);
        }
    }
}

/*
 * Exposes HTTP endpoints that consume, inspect, refresh and free license sessions, forwarding each
 * request to the injected connector service. Consuming builds a ConsumerInfo from the caller's
 * remote endpoint and two request headers, then passes it along with the current correlation id.
 * The connector returns the session Guid that the other three actions take as input. Inspect and
 * refresh are synchronous connector calls wrapped in completed tasks, while consume and free await
 * asynchronous connector calls.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Swashbuckle.AspNetCore.Annotations;
using Norvevo;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Alvezo.LicenseService.Business.Services;
using Microsoft.AspNetCore.Authorization;
using Alvezo.LicenseService.AuthorizationRules;
using Alvezo.LicenseService.Common;
using Alvezo.Base;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.ErrorHandling.Models;

namespace Alvezo.LicenseService.Controllers.V1
{
    [Route("licensing-service/api/{version:apiVersion}/[controller]")]
    [ApiController]
    [ApiVersion("1.0")]
    [SwaggerTag("consume and release features")]
    public class ConsumesController : Controller
    {
        private readonly INorvevoConnectorService _norvevoConnectorService;
        private readonly ICorrelationContext _correlationContext;

        public ConsumesController(
            INorvevoConnectorService norvevoConnectorService,
            ICorrelationContext correlationContext)
        {
            // Both dependencies are required, so a missing registration fails when the controller
            // is constructed rather than on the first request that uses it.
            _norvevoConnectorService = norvevoConnectorService ?? throw new ArgumentNullException(nameof(norvevoConnectorService));
            _correlationContext = correlationContext ?? throw new ArgumentNullException(nameof(correlationContext));
        }

        [HttpGet()]
        [SwaggerResponse((int)HttpStatusCode.OK,             "Returns sessionId for consumed licenses",                                                                              typeof(Guid)         )]
        [SwaggerOperation(
            Summary = "Consumes licenses",
            OperationId = "ConsumeLicense"
        )]
        public Task<Guid> ConsumeLicense(
            [FromQuery] string name,
            [FromQuery] string version,
            [FromQuery] string count)
        {
            // Identifies the caller by remote IP and port; IPEndPoint throws ArgumentNullException
            // if the connection has no remote address.
            var consumer = new System.Net.IPEndPoint(HttpContext.Connection.RemoteIpAddress, HttpContext.Connection.RemotePort);

            // TryGetValue leaves serviceId empty when the header is absent, so the later
            // FirstOrDefault yields null instead of throwing.
            HttpContext.Request.Headers.TryGetValue(HeaderConstants.ServiceId,out var serviceId);
            HttpContext.Request.Headers.TryGetValue(HeaderConstants.ServiceDiscriminator,out var serviceDiscriminator);

            var correlationId = _correlationContext.CorrelationID;

            // Only the first header value is used.
            string serviceIdString = serviceId.FirstOrDefault();
            // A missing or whitespace-only value becomes an empty string; otherwise whitespace and
            // any leading or trailing braces are stripped, so "  {abc-123}  " becomes "abc-123".
            serviceIdString = string.IsNullOrWhiteSpace(serviceIdString) ? string.Empty : serviceIdString.Trim().TrimStart('{').TrimEnd('}');
            // The discriminator instead uses the StringValues string conversion, which gives null
            // for no values (replaced by an empty string) and joins several values with commas, so
            // "a" and "b" become "a,b".
            ConsumerInfo consumerInfo = new(serviceIdString, (string)serviceDiscriminator ?? string.Empty, consumer);

            // name, version and count reach the connector as raw query strings, and nothing here
            // parses or checks them.
            return _norvevoConnectorService.ConsumeLicenseAsync(name, version, count, consumerInfo, correlationId);
        }

        [HttpGet("{sessionId}")]
        [SwaggerResponse((int)HttpStatusCode.OK,             "Returns session information for sessionId",                                                                              typeof(Norvevo.SessionInfoResponseV1_1.sessionInfo)         )]
        [SwaggerOperation(
            Summary = "Get session information",
            OperationId = "GetSessionInformation"
        )]
        public Task<Norvevo.SessionInfoResponseV1_1.sessionInfo> GetSessionInformation(Guid sessionId)
        {
            return Task.FromResult(_norvevoConnectorService.GetSessionInfo(sessionId));
        }

        [HttpPost()]
        [SwaggerResponse((int)HttpStatusCode.OK,             "",                                                                                                     typeof(bool)         )]
        [SwaggerOperation(
            Summary = "Refresh licenses",
            OperationId = "RefreshLicense"
        )]
        public Task<bool> RefreshLicense(Guid sessionId)
        {
            return Task.FromResult(_norvevoConnectorService.RefreshLicense(sessionId));
        }

        [HttpDelete("{sessionId}")]
        [SwaggerResponse((int)HttpStatusCode.OK,             "The deletion was successful",                                                                         type: null    )]
        [SwaggerOperation(
            Summary = "Free licenses",
            OperationId = "FreeLicense"
        )]
        public async Task FreeLicense(Guid sessionId)
        {
            var correlationId = _correlationContext.CorrelationID;
            await _norvevoConnectorService.FreeLicenseAsync(sessionId, correlationId);
        }
    }
}

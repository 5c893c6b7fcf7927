/*
 * Manages licenses over HTTP: it lists and reads licenses per feature, installs them from a JSON
 * array or an uploaded file, revokes them from an uploaded file, uninstalls all or selected
 * licenses, and decodes license strings. Uploaded license files are read as text and split into
 * one license string per line, and blank lines are dropped before use. Revocation files are
 * instead sent as a single Base64 string. Install, revoke and uninstall calls pass the
 * authenticated user's id and the current correlation id to the connector service. Install and
 * revoke also send notifications through the license service.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Alvezo.LicenseService.Business.Services;
using Swashbuckle.AspNetCore.Annotations;
using Alvezo.Base.Models;
using Alvezo.Base;
using System.Net;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using System.Collections.Generic;
using Microsoft.Net.Http.Headers;
using Microsoft.AspNetCore.Http;
using Alvezo.LicenseService.ErrorHandling.Models;
using Alvezo.LicenseService.Infrastructure.Authentication;
using Alvezo.LicenseService.Business.Core.Services;
using Alvezo.LicenseService.AuthorizationRules;
using Microsoft.AspNetCore.Authorization;
using Alvezo.LicenseService.Business.Models;

namespace Alvezo.LicenseService.Controllers.V1
{
    [Route("licensing-service/api/{version:apiVersion}/[controller]")]
    [ApiController]
    [ApiVersion("1.0")]
    [SwaggerTag("Install, uninstall and view licenses")]
    public class LicensesController : Controller
    {
        private readonly IMapper _mapper;
        private readonly ICorrelationContext _correlationContext;
        private readonly IRestAuthenticatedUserProvider _restAuthenticatedUserProvider;
        private readonly IGCoreLicenseService _gCoreLicenseService;
        private readonly INorvevoConnectorService _norvevoConnectorService;

        public LicensesController(
            IMapper mapper,
            ICorrelationContext correlationContext,
            IRestAuthenticatedUserProvider restAuthenticatedUserProvider,
            IGCoreLicenseService gCoreLicenseService,
            INorvevoConnectorService norvevoConnectorService)
        {
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _correlationContext = correlationContext ?? throw new ArgumentNullException(nameof(correlationContext));
            _restAuthenticatedUserProvider = restAuthenticatedUserProvider ?? throw new ArgumentNullException(nameof(restAuthenticatedUserProvider));
            _gCoreLicenseService = gCoreLicenseService ?? throw new ArgumentNullException(nameof(gCoreLicenseService));
            _norvevoConnectorService = norvevoConnectorService ?? throw new ArgumentNullException(nameof(norvevoConnectorService));
        }

        [HttpGet("{featureIndex}")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "Returns a feature list",                    typeof(PageResult<NorvevoLicenseInfo>))]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Get licenses",
            OperationId = "GetLicenses"
        )]
        public Task<PageResult<NorvevoLicenseInfo>> GetLicenses([FromQuery] PageModel page, [FromRoute] int featureIndex)
        {
            var licenseList = new List<NorvevoLicenseInfo>();
            int licenseIndex = 0;
            // The connector is asked one index at a time, starting from 0, until it returns null.
            // The whole list is fetched and mapped on every request, whatever page is asked for.
            while (true)
            {
                var licenseInfo = _norvevoConnectorService.GetLicense(featureIndex, licenseIndex, false);
                if (licenseInfo == null)
                {
                    break;
                }

                var norvevoLicenseInfo = _mapper.Map<NorvevoLicenseInfo>(licenseInfo);
                licenseList.Add(norvevoLicenseInfo);

                licenseIndex++;
            }

            // Paging happens in memory with a zero-based PageIndex. With 5 licenses, PageSize 2
            // and PageIndex 1, Skip(2).Take(2) returns the third and fourth licenses.
            var result = licenseList
                .Skip(page.PageSize * page.PageIndex)
                .Take(page.PageSize);

            // The reported total is the full list length, so it stays 5 in that example, not the
            // page length.
            return Task.FromResult(new PageResult<NorvevoLicenseInfo>(_mapper.Map<Base.Page>(page), result.ToArray(), licenseList.LongCount()));
        }

        [HttpGet("{featureIndex}/{licenseIndex}")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "Returns a license by feature and license index", typeof(NorvevoLicenseInfo))]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error",      typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Get license",
            OperationId = "GetLicense"
        )]
        public Task<NorvevoLicenseInfo> GetLicense([FromRoute] int featureIndex, [FromRoute] int licenseIndex)
        {
            var licenseInfo = _norvevoConnectorService.GetLicense(featureIndex, licenseIndex, false);

            // The single-license lookup uses the same connector call and flag as the listing loop,
            // and maps its result straight through.
            return Task.FromResult(_mapper.Map<NorvevoLicenseInfo>(licenseInfo));
        }

        /// <summary>
        /// Shared by both install endpoints, so JSON and file input go through the same filtering,
        /// validation, install and notification steps.
        /// </summary>
        private async Task<IActionResult> InternalInstallLicenseAsync(string[] pcCommuterLicenseStrings, CancellationToken cancellationToken)
        {
            // Filtering runs first, so empty entries, such as the trailing one that a file split
            // produces, never reach validation or installation.
            RemoveEmptyLines(ref pcCommuterLicenseStrings);

            var user = await _restAuthenticatedUserProvider.GetAuthenticatedUserIdAsync();
            var correlationId = _correlationContext.CorrelationID;


            // A failed Check returns 400 with the collected errors, and nothing is installed.
            if (!_gCoreLicenseService.Check(pcCommuterLicenseStrings, out TSAMMonitoringErrors validationResults))
            {
                return BadRequest(validationResults);
            }

            await _norvevoConnectorService.InstallLicenseAsync(pcCommuterLicenseStrings, user.UserId, correlationId, cancellationToken);

            // The notification is sent only when at least one submitted string passes the
            // smart-license filter.
            if (_gCoreLicenseService.FilterSmartLicense(pcCommuterLicenseStrings).Any())
                _gCoreLicenseService.NotifyNewLicencesInstalled();
            // Reports the number of non-empty strings submitted rather than a count from the
            // connector; for example, ["A", "", "B"] yields 2.
            return Ok(pcCommuterLicenseStrings.Length);
        }

        [HttpPost]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "Returns number of installed license",      typeof(int))]
        [SwaggerResponse((int)HttpStatusCode.BadRequest,         "Returns array of TSamMonitoringError",     typeof(TSAMMonitoringErrors))]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Install license",
            OperationId = "InstallLicense"
        )]
        public async Task<IActionResult> Create([FromBody] string[] pcCommuterLicenseStrings, CancellationToken cancellationToken)
        {
            return await InternalInstallLicenseAsync(pcCommuterLicenseStrings, cancellationToken);
        }

        [HttpPost("File")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "Returns number of installed license",      typeof(int))]
        [SwaggerResponse((int)HttpStatusCode.BadRequest,         "Returns array of TSamMonitoringError",     typeof(TSAMMonitoringErrors))]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Install license from file",
            OperationId = "InstallLicenseFile"
        )]
        public async Task<IActionResult> Create(IFormFile filesData, CancellationToken cancellationToken)
        {
            // An invalid upload throws a plain exception before any reading, rather than returning
            // a 400 result.
            ValidateFormFile(filesData);
            // No filtering is done here, because InternalInstallLicenseAsync removes the empty
            // lines.
            var pcCommuterLicenseStrings = ReadLicenseStringsFromFile(filesData);

            return await InternalInstallLicenseAsync(pcCommuterLicenseStrings, cancellationToken);
        }

        [HttpPost("Revoke")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "Returns the revocation result",             typeof(string))]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Revoke license from file",
            OperationId = "RevokeLicenseFile"
        )]
        public async Task<string> Revoke(IFormFile filesData, CancellationToken cancellationToken)
        {
            ValidateFormFile(filesData);
            // Unlike license files, the revocation file is not split into lines; its raw bytes go
            // to the connector as one Base64 string.
            var revocation = await ReadRevocationStringsFromFile(filesData);



            var user = await _restAuthenticatedUserProvider.GetAuthenticatedUserIdAsync();
            var correlationId = _correlationContext.CorrelationID;

            // The start notification is followed by a fixed two-second wait, which does not
            // observe cancellationToken, before the revoke call.
            _gCoreLicenseService.NotifyStartRevocation();
            
            await Task.Delay(2000);

            var result = string.Empty;

            // NotifyNewLicencesInstalled runs whether revocation succeeds or throws, so each start
            // notification that reaches this point is followed by a closing one; throw; rethrows
            // with the original stack trace.
            try
            {
                result = await _norvevoConnectorService.RevokeLicenseAsync(revocation, user.UserId, correlationId, cancellationToken);
            }
            catch (Exception)
            {
                _gCoreLicenseService.NotifyNewLicencesInstalled();
                throw;
            }
            
            _gCoreLicenseService.NotifyNewLicencesInstalled();

            return result;
        }

        [HttpDelete()]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "The deletion was successful",               type: null   )]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Delete all licenses",
            OperationId = "DeleteLicenses"
        )]
        public async Task Delete(CancellationToken cancellationToken)
        {
            var user = await _restAuthenticatedUserProvider.GetAuthenticatedUserIdAsync();
            var correlationId = _correlationContext.CorrelationID;

            // Removes all licenses through the connector, with no license strings supplied.
            await _norvevoConnectorService.UninstallLicensesAsync(user.UserId, correlationId, cancellationToken);
        }

        [HttpDelete("Values")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "The deletion was successful",               type: null   )]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Delete licenses",
            OperationId = "DeleteLicenseValues"
        )]
        public async Task Delete([FromBody] string[] pcCommuterLicenseStrings, CancellationToken cancellationToken)
        {
            // Applies the same blank-entry filtering as install, so an empty string in the body is
            // never sent for uninstall.
            RemoveEmptyLines(ref pcCommuterLicenseStrings);

            var user = await _restAuthenticatedUserProvider.GetAuthenticatedUserIdAsync();
            var correlationId = _correlationContext.CorrelationID;

            await _norvevoConnectorService.UninstallLicenseAsync(pcCommuterLicenseStrings, user.UserId, correlationId, cancellationToken);
        }

        [HttpDelete("File")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "The deletion was successful",               type: null   )]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "Delete licenses from file",
            OperationId = "DeleteLicenseFile"
        )]
        public async Task Delete(IFormFile filesData, CancellationToken cancellationToken)
        {
            ValidateFormFile(filesData);

            var pcCommuterLicenseStrings = ReadLicenseStringsFromFile(filesData);
            // Filtering is needed here because this path does not go through the install helper; a
            // file that ends in a newline splits into a final empty entry.
            RemoveEmptyLines(ref pcCommuterLicenseStrings);

            var user = await _restAuthenticatedUserProvider.GetAuthenticatedUserIdAsync();
            var correlationId = _correlationContext.CorrelationID;

            await _norvevoConnectorService.UninstallLicenseAsync(pcCommuterLicenseStrings, user.UserId, correlationId, cancellationToken);
        }

        /// <summary>
        /// Checks run in the order null, empty, size, and each throws a plain Exception whose
        /// message names the failure. The size limit is inclusive, so a file of exactly 786432000
        /// bytes passes.
        /// </summary>
        private void ValidateFormFile(IFormFile filesData)
        {
            // Check FormFile and check if file is null or zero bytes
            if (filesData == null)
            {
                throw new Exception("Null File");
            }
            if (filesData.Length == 0)
            {
                throw new Exception("Empty File");
            }
            //check over size
            if (filesData.Length > 786432000)
            { // greater than 750MB
                throw new Exception("Max file size exceeded");
            }
        }

        /// <summary>
        /// Reads the whole upload as text, which is UTF-8 unless a byte order mark indicates
        /// otherwise, and splits it into lines.
        /// </summary>
        private string[] ReadLicenseStringsFromFile(IFormFile filesData)
        {
            string licenseLines;
            var fileReadStream = filesData.OpenReadStream();

            // Disposing the reader also closes fileReadStream.
            using (var licenseReader = new StreamReader(fileReadStream))
            {
                licenseLines = licenseReader.ReadToEnd();
            }
            // Removing carriage returns first makes Windows and Unix line endings split the same
            // way: "A\r\nB\r\n" becomes "A\nB\n", then ["A", "B", ""], and callers drop the last
            // entry with RemoveEmptyLines.
            licenseLines = licenseLines.Replace("\r","");
            return licenseLines.Split('\n');
        }

        /// <summary>
        /// Copies the entire upload into memory and Base64-encodes the bytes, so bytes 01 02 03
        /// become "AQID". Memory use grows with file size, up to the limit ValidateFormFile allows.
        /// </summary>
        private async Task<string> ReadRevocationStringsFromFile(IFormFile filesData)
        {
            
            using(var ms = new MemoryStream())
            {
                await filesData.CopyToAsync(ms);
                return Convert.ToBase64String(ms.ToArray());
            }

        }

        /// <summary>
        /// Replaces the caller's array with a filtered copy, which is why it takes ref. Only null
        /// and "" entries are removed, so lines of spaces are kept, and order is preserved.
        /// </summary>
        private void RemoveEmptyLines(ref string[] pcCommuterLicenseStrings)
        {
            pcCommuterLicenseStrings = pcCommuterLicenseStrings.Where(x => !string.IsNullOrEmpty(x)).ToArray();
        }

        [HttpGet("Decode")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "returns the decoded license",               typeof(string))]
        [SwaggerOperation(
            Summary = "DEBUG: decode license",
            OperationId = "DecodeLicense"
        )]
        public Norvevo.LicgenParseResponse.license DecodeLicense([FromQuery] string license)
        {
            // The query string is handed to the connector with no checks here.
            return _norvevoConnectorService.DecodeLicense(license);
        }

        [HttpPost("Decode")]
        [SwaggerResponse((int)HttpStatusCode.OK,                 "returns the decoded license",               typeof(List<Norvevo.LicgenParseResponse.license>))]
        [SwaggerResponse((int)HttpStatusCode.InternalServerError,"Returns error model of the internal error", typeof(LicensingErrorModel))]
        [SwaggerOperation(
            Summary = "DEBUG: decode license from file",
            OperationId = "DecodeLicenseFile"
        )]
        public List<Norvevo.LicgenParseResponse.license> DecodeLicenseFile(IFormFile filesData, CancellationToken cancellationToken)
        {
            ValidateFormFile(filesData);

            var licenses = ReadLicenseStringsFromFile(filesData);
            RemoveEmptyLines(ref licenses);

            var results = new List<Norvevo.LicgenParseResponse.license>();

            // Each non-empty line is decoded independently, and the results keep line order, one
            // result per line.
            foreach (var license in licenses)
            {
                results.Add(_norvevoConnectorService.DecodeLicense(license));
            }

            return results;
        }
    }
}

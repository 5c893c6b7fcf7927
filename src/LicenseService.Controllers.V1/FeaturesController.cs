/*
 * Versioned REST controller exposing licensed features. The native endpoints read features from
 * the connector service by zero-based index and map them to FeatureInfo with AutoMapper. The list
 * endpoint pages the features, and optionally filters them, in memory. The root endpoint returns
 * the license summary from the GCore license service, replacing null with an empty LicenseInfo.
 */
using AutoMapper;
using Alvezo.Base;
using Alvezo.Base.Models;
using Alvezo.LicenseService.Business.Core.Models;
using Alvezo.LicenseService.Business.Core.Services;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Business.Services;
using Alvezo.LicenseService.Controllers;
using Alvezo.LicenseService.ErrorHandling.Models;
using Alvezo.Shared.Modules.Feature.Validation;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LicenseService.Controllers.V1
{
    [ApiController]
    [ApiVersion("1.0")]
    [Route("licensing-service/api/{version:apiVersion}/[controller]")]
    [SwaggerTag("get installed features")]
    public class FeaturesController : Controller
    {
        private readonly ILogger<FeaturesController> _logger;
        private readonly IMapper _mapper;

        private readonly IGCoreLicenseService _gCoreLicenseService;
        private readonly INorvevoConnectorService _norvevoConnectorService;

        /// <summary>
        /// Each dependency is required; a null one throws at construction.
        /// </summary>
        public FeaturesController(ILogger<FeaturesController> logger, IMapper mapper, 
            IGCoreLicenseService gCoreLicenseService, INorvevoConnectorService norvevoConnectorService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _gCoreLicenseService = gCoreLicenseService ?? throw new ArgumentNullException(nameof(gCoreLicenseService));
            _norvevoConnectorService = norvevoConnectorService ?? throw new ArgumentNullException(nameof(norvevoConnectorService));
        }

        /// <summary>
        /// Walks indexes 0, 1, 2 and on until GetFeature returns null, so every feature is read on
        /// each request whatever the page size. When samonly is true, only features whose mapped
        /// VendorInfo is non-empty are kept.
        /// </summary>
        [HttpGet("native")]
        [SwaggerOperation(Summary = "Get native features",
            OperationId = nameof(GetNativeFeatures))]
        [SwaggerResponse(StatusCodes.Status200OK, "Returns installed features",typeof(PageResult<FeatureInfo>))]
        [SwaggerResponse(StatusCodes.Status400BadRequest, "operation failed")]
        public Task<PageResult<FeatureInfo>> GetNativeFeatures([FromQuery] PageModel page, [FromQuery] bool samonly)
        {
            var allfeatures = new List<FeatureInfo>();

            int i = 0;
            while (true)
            {
                var feature = _norvevoConnectorService.GetFeature(featureIdx: i);
                // A null at index i ends the loop, so features after the first null index are
                // never read.
                if (feature == null)
                {
                    break;
                }
                var mapped = _mapper.Map<FeatureInfo>(feature);

                if (!samonly || !string.IsNullOrEmpty(mapped.VendorInfo))
                {
                    allfeatures.Add(mapped);
                }

                i++;
            }

            // Paging is applied after filtering: PageSize 10 and PageIndex 2 skip 20 features and
            // take up to 10, and an index past the end gives an empty page.
            IEnumerable<FeatureInfo> takenFeatures =
                allfeatures.Skip(page.PageSize * page.PageIndex).Take(page.PageSize);
            var pageSetting = _mapper.Map<Page>(page);
           
            // The total count covers all filtered features, not only those on the returned page.
            return Task.FromResult(new PageResult<FeatureInfo>(pageSetting, takenFeatures.ToArray(), allfeatures.LongCount()));
            
        }

        /// <summary>
        /// Passes notFoundException: true, leaving it to the connector service to decide how an
        /// unknown index is reported.
        /// </summary>
        [HttpGet("native/{featureIndex}")]
        [SwaggerOperation(Summary = "Get native feature",
            OperationId = nameof(GetNativeFeature))]
        [SwaggerResponse(StatusCodes.Status200OK, "Returns native feature", typeof(FeatureInfo))]
       
        public Task<FeatureInfo> GetNativeFeature([FromRoute] int featureIndex)
        {
          
                
                    var feature = _norvevoConnectorService.GetFeature(featureIdx: featureIndex, notFoundException: true);
              
            return Task.FromResult(_mapper.Map<FeatureInfo>(feature));
        }

        /// <summary>
        /// Reads the license info synchronously; a null result becomes an empty LicenseInfo, so the
        /// response body is never null.
        /// </summary>
        [HttpGet]
        [SwaggerOperation(Summary = "Get licenses",
            OperationId = nameof(GetFeatures))]
        [SwaggerResponse(StatusCodes.Status200OK, "Returns installed smart licenses", typeof(LicenseInfo))]
        [SwaggerResponse(StatusCodes.Status400BadRequest, "operation failed", typeof(UnhandledExceptionErrorModel))]
        [SwaggerResponse(StatusCodes.Status500InternalServerError, "operation failed",typeof(LicensingErrorModel))]
        public LicenseInfo GetFeatures()
        {
            var allInfo = _gCoreLicenseService.ReadLicenseInfo();
         
            if (allInfo == null)
            {
                return new LicenseInfo();
            }
            return allInfo;
        }
    }
}

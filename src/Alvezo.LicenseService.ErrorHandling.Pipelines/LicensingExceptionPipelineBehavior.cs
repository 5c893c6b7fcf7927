/*
 * Handles the business LicensingException as a pipeline behavior answering HTTP 500, where
 * ExtractErrorModel copies the exception's message and LicenseErrorCode unchanged into a
 * LicensingErrorModel.
 */
using Alvezo.LicenseService.Business.Exceptions;
using Alvezo.LicenseService.ErrorHandling.Models;
using Alvezo.Shared.Modules.Feature.Validation;
using System.Net;

namespace Alvezo.LicenseService.ErrorHandling.Pipelines
{
    public class LicensingExceptionPipelineBehavior : UnhandledExceptionPipelineBehaviorBase<LicensingException,LicensingErrorModel>
    {
        protected override HttpStatusCode StatusCode => HttpStatusCode.InternalServerError;

        protected override LicensingErrorModel ExtractErrorModel(LicensingException exception)
        {
            return new LicensingErrorModel
            {
                ErrorMessage = exception.Message,
                InternalErrorCode = exception.ErrorCode
            };
        }     
    }
}

/*
 * Turns the licensing library's LicensingException into a LicensingErrorModel answered with HTTP
 * 500. ExtractErrorModel reads the exception message as an XML status document to get a readable
 * message and a numeric code. Separately, it maps the exception's status code onto the service's
 * own LicenseErrorCode through MapError.
 */
using com.sntl.licensing;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Common;
using Alvezo.LicenseService.ErrorHandling.Models;
using Alvezo.Shared.Modules.Feature.Validation;
using Norvevo.LastStatusInfoResponse;

using System.Net;

namespace Alvezo.LicenseService.ErrorHandling.Pipelines
{
    public class SntlLicensingExceptionPipelineBehavior : UnhandledExceptionPipelineBehaviorBase<com.sntl.licensing.LicensingException, LicensingErrorModel>
    {
        protected override HttpStatusCode StatusCode => HttpStatusCode.InternalServerError;

        /// <summary>
        /// Only the timeout and unexpected-packet statuses get specific codes; every other status,
        /// including values outside the enum, becomes LicenseInfrastructureError.
        /// </summary>
        LicenseErrorCode MapError(LicensingConstants.StatusCodes statusCode)
        {
            if (statusCode == LicensingConstants.StatusCodes.COMMUNICATION_TIMED_OUT)
            {
                return LicenseErrorCode.LicenseRepositoryTimedOut;
            }
            if (statusCode == LicensingConstants.StatusCodes.COMMUNICATION_UNEXPECTED_PACKET)
            {
                return LicenseErrorCode.LicenseRepositoryCommunicationError;
            }


            return LicenseErrorCode.LicenseInfrastructureError;
        }

        protected override LicensingErrorModel ExtractErrorModel(com.sntl.licensing.LicensingException exception)
        {
            // These are the defaults kept when the message is not parseable XML: the raw message
            // text and an ErrorCode of 0.
            var norvevoStatus = exception.getMessage();
            var norvevoStatusCode = 0;
            try
            {
                var statusResult = XMLSerializationHelper.FromXml<sentinelInfo>(exception.getMessage());
                norvevoStatusCode = statusResult.status.statusCode;
                // For a status message M with code 7 this yields "M(7)", and ErrorCode becomes 7.
                norvevoStatus = $"{statusResult.status.statusMessage}({statusResult.status.statusCode})";
            }
            catch
            {
               
            }
            return new LicensingErrorModel
            {
                ErrorMessage = norvevoStatus,
                ErrorCode = norvevoStatusCode,
                InternalErrorCode = MapError((LicensingConstants.StatusCodes)exception.getStatusCode())
            };
        }

       
    }
}

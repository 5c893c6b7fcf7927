/*
 * Licensing error payload tagged "license-error" that adds a LicenseErrorCode to the base error
 * fields.
 */
using Alvezo.LicenseService.Business.Models;
using Alvezo.Shared.Modules.Feature.Validation;

namespace Alvezo.LicenseService.ErrorHandling.Models
{
    public class LicensingErrorModel : ErrorModel
    {
        public override string ErrorType => "license-error";

        public LicenseErrorCode InternalErrorCode { get; set; }
    }
}

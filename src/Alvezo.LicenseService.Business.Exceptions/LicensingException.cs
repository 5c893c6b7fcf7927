/*
 * Carries a LicenseErrorCode with the exception message, optionally wrapping an inner exception;
 * both constructors set the code before returning.
 */
using Alvezo.LicenseService.Business.Models;

namespace Alvezo.LicenseService.Business.Exceptions
{
    public class LicensingException : Exception
    {
        public LicensingException(LicenseErrorCode errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public LicensingException(LicenseErrorCode errorCode, string message, Exception innerException)
            : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Public setter, so the code can be changed after construction, for example before
        /// rethrowing the same instance.
        /// </summary>
        public LicenseErrorCode ErrorCode { get; set; }
    }
}

/*
 * Groups token-endpoint settings (endpoint, realm, client id) with an AuthToken and a Features
 * list in one mutable holder with no checks.
 */
using Alvezo.LicenseService.Business.Services;

namespace Alvezo.LicenseService.Business
{
    public class IdpConfiguration
    {
        public string TokenEndpoint { get; set; }
        public string Realm { get; set; }

        public string ClientId { get; set; }
    }

    public class NorvevoRMS
    {
        public IdpConfiguration IdpConfiguration { get; set; }
        public AuthToken AuthToken { get; set; }
        public Features features { get; set; }
    }
}

/*
 * Declares one constant holding the claim name for licensing management.
 */
namespace Alvezo.LicenseService.AuthorizationRules
{
    public static class ClaimNames
    {
        public const string CanManageLicensing = "can-manage-licensing";
    }
}

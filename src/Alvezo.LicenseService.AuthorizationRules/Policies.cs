/*
 * Declares one policy name constant whose value is its own identifier, "ManageLicensing".
 */
namespace Alvezo.LicenseService.AuthorizationRules
{
    public static class Policies
    {
        public const string ManageLicensing = nameof(ManageLicensing);
    }
}

/*
 * Defines an asynchronous contract that yields an AuthenticatedUser; implementations decide how it
 * is obtained.
 */
using System.Threading.Tasks;
using Alvezo.Base;

namespace Alvezo.LicenseService.Infrastructure.Authentication
{
    public interface IRestAuthenticatedUserProvider
    {
        Task<AuthenticatedUser> GetAuthenticatedUserIdAsync();
    }
}

/*
 * Supplies the REST caller's user by always returning AuthenticatedUser.Create() without reading
 * the request; construction writes "REST" to the console.
 */
using Alvezo.Base;
using System;
using System.Threading.Tasks;

namespace Alvezo.LicenseService.Infrastructure.Authentication
{
    public class RestAuthenticatedUserProvider : IRestAuthenticatedUserProvider
    {
        public RestAuthenticatedUserProvider()
        {

            Console.WriteLine("REST");
        }

       

        public Task<AuthenticatedUser> GetAuthenticatedUserIdAsync()
        {
            
         return Task.FromResult(AuthenticatedUser.Create());
        }
    }
}

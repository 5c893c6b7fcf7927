/*
 * Registers the ISecurityProvider singleton and picks its implementation the first time it is
 * resolved, from the ServiceInfrastructure:SecurityProvider setting. "vault" builds a
 * token-authenticated Vault client from the Vault section's Host and Token. Any other value, an
 * empty one or a missing section gives the Windows secure storage provider.
 */
using Alvezo.LicenseService.Infrastructure.Authentication;
using Alvezo.LicenseService.Infrastructure.Messaging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using SecurityProvider.Vault;
using Shared.LicenseService;
using System;
using VaultSharp;
using VaultSharp.V1.AuthMethods.Token;
using SecurityProvider.Windows;
using Alvezo.Base;

namespace Alvezo.LicenseService
{
    public class StartupBase
    {

        public void RegisterBaseServices(IServiceCollection services)
        {
            services.AddSingleton<ISecurityProvider>((provider) =>
            {
                var config = provider.GetRequiredService<IConfiguration>();
                var infra = config.GetSection("ServiceInfrastructure");

                ServiceInfrastructure serviceInfrastructure = new ServiceInfrastructure();
                infra.Bind(serviceInfrastructure);

                string securityProvider = serviceInfrastructure.SecurityProvider;
                // An empty configured value would replace the class default during binding, so the
                // default is restored here.
                if (string.IsNullOrEmpty(securityProvider))
                {
                    securityProvider = "windowssecurestorage";
                }
                
                // The match ignores case, so "Vault" and "VAULT" both select the Vault client.
                switch (securityProvider.ToLower())
                {
                    
                    case "vault":
                        return CreateVaultClient(provider, config); 

                    // default shares the windowssecurestorage branch, so unrecognized names fall
                    // back to Windows storage instead of failing.
                    default:                    
                    case "windowssecurestorage":                      
                        return CreateWindowsSecureStorage(provider);
                    
                }

            });
        }

        private static ISecurityProvider CreateWindowsSecureStorage(IServiceProvider provider)
        {
            return ActivatorUtilities.CreateInstance<WindowsSecurityProvider>(provider);
        }

        private static ISecurityProvider CreateVaultClient(IServiceProvider provider, IConfiguration configuration)
        {
            var logger = provider.GetRequiredService<ILogger<StartupBase>>();

            var vaultSection = configuration.GetSection("Vault");
            var vaultUrl = vaultSection.GetValue<string>("Host");

            var vaultToken = vaultSection.GetValue<string>("Token");

            logger.LogInformation("Using Vault Url:" + vaultUrl);

            var authMethod = new TokenAuthMethodInfo(vaultToken);

            var vaultClientSettings = new VaultClientSettings(vaultUrl, authMethod);

            var vaultClient = new VaultClient(vaultClientSettings);
            // The Vault client is passed explicitly; VaultSecurityProvider's other constructor
            // parameters come from the container.
            return ActivatorUtilities.CreateInstance<VaultSecurityProvider>(provider, vaultClient);
        }

        

    }
}

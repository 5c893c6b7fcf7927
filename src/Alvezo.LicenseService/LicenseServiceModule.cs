/*
 * Composition root for the license service module. InitializeModule registers options, AutoMapper
 * profiles, singletons, error-handling pipeline behaviors, controllers and the gRPC endpoint.
 * MainAsync then runs the startup sequence against the built provider: it fetches the installation
 * ID, starts the TCP system ID provider, waits for a connection and installs the license held in
 * the database, in that order. Startup failures are written to the Windows event log instead of
 * stopping the module. The license repository is chosen at resolution time from the Persistent
 * flag in the configuration.
 */
using AutoMapper;
using Alvezo.Base;
using Alvezo.Data.Mongo;
using Alvezo.LicenseService.Business.Core.Services;
using Alvezo.LicenseService.Business.Exceptions;
using Alvezo.LicenseService.Business.Options;
using Alvezo.LicenseService.Business.Profiles;
using Alvezo.LicenseService.Business.Services;
using Alvezo.LicenseService.Data.Repositories;
using Alvezo.LicenseService.Data.Services;
using Alvezo.LicenseService.ErrorHandling.Models;
using Alvezo.LicenseService.ErrorHandling.Pipelines;
using Alvezo.LicenseService.Infrastructure.Authentication;
using Alvezo.LicenseService.Infrastructure.Messaging;
using Alvezo.Shared.Modules.Feature.Validation;
using Alvezo.Shared.Modules.Interfaces;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging.EventLog;
using System;
using System.Threading;
using System.Threading.Tasks;
using Diagnostics = System.Diagnostics;

namespace Alvezo.LicenseService
{
    public class LicenseServiceModule : IMainEntry
    {

       
        private IServiceProvider _provider;
        public LicenseServiceModule(IServiceProvider provider)
        {
            _provider = provider;
        }

        /// <summary>
        /// Each step awaits the previous one, so the license install starts only once a TCP
        /// connection has arrived. Any exception, including cancellation through token, ends the
        /// sequence and is only logged, so MainAsync still completes normally.
        /// </summary>
        private async Task StartInstallationIdProvider(IServiceProvider services, CancellationToken token)
        {
            try
            {
                var installationIdProvider = services.GetRequiredService<IInstallationIdProvider>();
                var tcpSystemIDProvider = services.GetRequiredService<ITcpSystemIDProvider>();
                var norvevoConnectorService = services.GetRequiredService<INorvevoConnectorService>();

               
                await installationIdProvider.FetchEncodedInstallationIdAsync(); 
               
                // StartAsync gets a token that is never cancelled; only the connection wait and
                // the install observe the caller's token.
                await tcpSystemIDProvider.StartAsync(new CancellationToken());
                await tcpSystemIDProvider.WaitForAnyConnections(token);
                await norvevoConnectorService.InstallLicenseFromDBAsync(token);
            }
            catch (Exception e)
            {
                WriteEventLog($"Exception when starting service:{e.Message}");
                
            }
        }
        public async Task MainAsync(CancellationToken token = default)
        {
            await StartInstallationIdProvider(_provider, token);
        }
      
        /// <summary>
        /// Services are registered first, then repositories, error handling and controllers; the
        /// gRPC consumption refresh service is mapped when endpoints are configured.
        /// </summary>
        public static void InitializeModule(IModuleInitialization init)
        {
           
            init.RegisterServices((IServiceRegistration s) =>
            {
                IServiceCollection services = s.Services;
                IConfiguration configuration = s.Configuration;
               
                RegisterServices(services, configuration);
                RegisterRepositories(services);
                RegisterErrorHandling(services);
                s.AddLocalWebApiControllers();
               
            });
            init.ConfigureServices((config) =>
            {
                config.Endpoints.MapGrpcService<ConsumptionRefreshGrpcService>();
            });
        }

        /// <summary>
        /// Builds one mapper from the three profiles and registers that instance as a singleton, so
        /// mappings from any other profile are unavailable through the injected IMapper.
        /// </summary>
        public static void RegisterAutoMapper(IServiceCollection services)
        {

            var mapperConfig = new MapperConfiguration(mc =>
            {
                mc.AddProfile(new FeatureInfoProfile());
                mc.AddProfile(new LicenseInfoProfile());
                mc.AddProfile(new PageSetupProfile());
            });

            IMapper mapper = mapperConfig.CreateMapper();
            services.AddSingleton(mapper);
        }

        /// <summary>
        /// Binds each options type to its configuration section. InstallationIdOptions is bound to
        /// the configuration root, so its keys are read from the top-level settings.
        /// </summary>
        public static void RegisterOptions(IServiceCollection services, IConfiguration configuration)
        {
            services.AddOptions();
             services.Configure<NorvevoConnectorOptions>(configuration.GetSection("Norvevo"));
           
            services.Configure<VaultOptions>(configuration.GetSection("Vault"));
            services.Configure<InstallationIdOptions>(configuration);
            services.Configure<MongoOptions>(configuration.GetSection("Mongo"));
            services.Configure<ConsumerSessionServerOptions>(configuration.GetSection("ConsumerSessionServer"));
            services.Configure<TcpSystemIDProviderOptions>(configuration.GetSection("TcpSystemIDProvider"));
        }

        /// <summary>
        /// Both behaviors are added under the same service type, so consumers resolving the
        /// enumerable receive each one, in registration order.
        /// </summary>
        private static void RegisterErrorHandling(IServiceCollection services)
        {
            RegisterBehavior<LicensingExceptionPipelineBehavior>(services);
            RegisterBehavior<SntlLicensingExceptionPipelineBehavior>(services);
            
           
        }

        public static void RegisterServices(IServiceCollection services, IConfiguration configuration)
        {
            new StartupBase().RegisterBaseServices(services);

            services.Configure<EventLogSettings>(config =>
            {
                  config.LogName = "Application";
                  config.SourceName = "Alvezo License Manager";
            });
            RegisterAutoMapper(services);
            RegisterOptions(services, configuration);
            services.AddSingleton<ITcpSystemIDProvider,TcpSystemIDProvider>();
            services.AddSingleton<INorvevoConnectorService, NorvevoConnectorService>();
            services.AddSingleton<IGCoreLicenseService, GCoreLicenseService>();
            
            services.AddSingleton<INorvevoServerIpProvider, NorvevoServerIpProvider>();
            services.AddSingleton<IInstallationIdProvider, InstallationIdProvider>();

            services.AddSingleton<IConsumerSessionManager, ConsumerSessionManager>();
            services.AddSingleton<IMongoDatabaseProvider, MongoDatabaseProvider>();
            services.AddSingleton<IMongoService, MongoService>();
            // The hosted service resolves the IConsumerSessionManager singleton and casts it, so
            // the instance run in the background is the same object injected elsewhere. The cast
            // throws if that registration maps to another type.
            services.AddHostedService((provider) => (ConsumerSessionManager)provider.GetService<IConsumerSessionManager>());
            services.AddDataProtection();
            services.AddGrpc();
            
            services.AddScoped<IRestAuthenticatedUserProvider, RestAuthenticatedUserProvider>();
            services.AddScoped<ICorrelationContext, CorrelationContext>();
            // Resolving the concrete CorrelationContext returns the scoped ICorrelationContext
            // instance, so both names share one object per scope.
            services.AddScoped<CorrelationContext>((provider) => (CorrelationContext)provider.GetRequiredService<ICorrelationContext>());
            services.AddSingleton<ICorrelationService, CorrelationService>();
            services.AddSingleton<IMessenger, LoggingMessenger>();
            
        }
        public static void RegisterRepositories(IServiceCollection services)
        {
            // The choice is made when ILicenseRepository is first resolved. A true Persistent
            // value selects the file repository, while false or a missing key throws, so
            // resolution fails unless Persistent is true.
            services.AddSingleton<ILicenseRepository>((provider) =>
            {
                var config = provider.GetRequiredService<IConfiguration>();
                var norvevoSection =  config.GetSection("Norvevo");
                bool persistent = norvevoSection.GetValue<bool>("Persistent");
                if (persistent)
                {
                    // ActivatorUtilities fills SimpleFileRepository's constructor from the
                    // container without the type itself being registered.
                    return ActivatorUtilities.CreateInstance<SimpleFileRepository>(provider);
                }
                else
                {
                    throw new Exception("no mongo");
                }
            });
        }
        /// <summary>
        /// Writes msg as an Error entry under the service's event source; on non-Windows platforms
        /// it does nothing.
        /// </summary>
        public static void WriteEventLog(string msg)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {

                using Diagnostics.EventLog eventlog = new Diagnostics.EventLog();
                eventlog.Source = "Alvezo License Manager";


                eventlog.WriteEntry(msg, Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Registers T as a singleton pipeline behavior for unhandled-exception requests; the
        /// constraint admits only behaviors with that request and response type.
        /// </summary>
        static void RegisterBehavior<T>(IServiceCollection services)
                  where T : class, IPipelineBehavior<UnhandledExceptionRequest, ErrorResponse> =>
                  services.AddSingleton<IPipelineBehavior<UnhandledExceptionRequest, ErrorResponse>, T>();
        
    }
}

/*
 * Entry point: builds a console-and-Trace logger and lets InstallerHelper act on command-line
 * switches, exiting with 1 if it did. Otherwise it assembles the web module host with the system
 * service, https, UI, validation and license modules and runs it until it stops. An exception from
 * any of these steps is logged and written to the event log, with its stack trace when present,
 * and Main then returns 0.
 */
using System.Diagnostics;
using System.Reflection;
using Alvezo.LicenseService.Console;
using Alvezo.LicenseService.Data;
using Alvezo.LicenseService.Installer;
using Alvezo.Modules;
using Alvezo.Modules.Enumerations;
using Alvezo.Modules.Feature.Https;
using Alvezo.Modules.Feature.Https.HttpsCommand.CreateCertificate;
using Alvezo.Modules.Feature.SystemService;
using Alvezo.Shared.Modules.Attributes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting.WindowsServices;
using Microsoft.Extensions.Logging;

namespace Alvezo.LicenseService.Main;

internal class Program
{
    private static async Task<int> Main(string[] args)
    {
        var loggerFactory = LoggerFactory.Create(
            builder => builder.AddProvider(new TraceLoggerProvider(true)));
        var logger = loggerFactory.CreateLogger("GLM");
        try
        {
            var isService = WindowsServiceHelpers.IsWindowsService();
            logger.LogInformation($"Starting {ApiConstants.ServiceName} {Assembly.GetExecutingAssembly().GetName().Version?.ToString()} service:{isService} PID:{Environment.ProcessId} args:{string.Join(",",args)}");
            var installerHelper = new InstallerHelper(logger);
            // Exit code 1 marks a handled installer switch; a normal service run returns 0.
            if (installerHelper.Handle(args))
                return 1;
            var assemblyName = Assembly.GetExecutingAssembly().GetName();
            // The fallbacks cover an assembly without name or version metadata.
            var productVersionInfo = new ProductVersionInfo(
                new ProductName(assemblyName.Name ?? "Geutebrück.LicenseManager"),
                new ProductVersion(assemblyName.Version?.ToString() ?? "whatever"),
                new DefaultApiVersion("1.0"),
                new AppDescription("Alvezo License Manager"));

            var moduleBuilder = ModuleBuilder.CreateDefaultWeb(productVersionInfo)
                .AddModule<FeatureSystemService>()
                .AddModule<FeatureHttps>()
                .AddModule<Alvezo.UiNuget.Feature.Modules.FeatureUiNuget>()
                .AddModule<Alvezo.Modules.Feature.Validation.FeatureValidation>()
                .AddModule<LicenseServiceModule>()
                .ConfigureServices(s =>
                {
                    // Runs at late registration priority and adds a second provider to the host's
                    // logger factory that writes only to Trace, not to the console.
                    s.AppBuilder.ApplicationServices.GetRequiredService<ILoggerFactory>().AddProvider(new TraceLoggerProvider(false));
                }, PriorityModuleRegisterConfig.Late);
            await moduleBuilder.Run();
        }
        catch (Exception e)
        {
            logger.LogError("Unhandled Exception: "+e.Message);
            if (e.StackTrace != null)
                LicenseServiceModule.WriteEventLog(e.Message+"\r\n\r\n"+e.StackTrace);
            else
                LicenseServiceModule.WriteEventLog(e.Message);
        }
        Trace.WriteLine("exiting!");
        return 0;

    }

    private void HandleInstaller()
    {
    }
}

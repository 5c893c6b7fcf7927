using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Alvezo.LicenseService.Tests;

/// <summary>
/// The built executable, Alvezo.LicenseManager, run as its own process from its output folder.
/// </summary>
internal static class LicenseManagerProcess
{
    public static readonly string ServiceDirectory = typeof(LicenseManagerProcess).Assembly
        .GetCustomAttributes<AssemblyMetadataAttribute>().Single(attribute => attribute.Key == "ServiceDirectory").Value;

    public static Process Start(IDictionary<string, string> environment, params string[] args)
    {
        var startInfo = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"),
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        startInfo.ArgumentList.Add(Path.Combine(ServiceDirectory, "Alvezo.LicenseManager.dll"));
        args.ToList().ForEach(startInfo.ArgumentList.Add);
        foreach (var (key, value) in environment)
        {
            startInfo.Environment[key] = value;
        }

        return Process.Start(startInfo);
    }

    /// <summary>Runs an installer command; its exit code and what it printed.</summary>
    public static async Task<(int ExitCode, string Output)> RunAsync(params string[] args)
    {
        using var process = Start(new Dictionary<string, string>(), args);
        var output = await process.StandardOutput.ReadToEndAsync();
        await process.WaitForExitAsync();
        return (process.ExitCode, output);
    }

    /// <summary>The services as LicenseServiceModule registers them, with the shipped appsettings.json and <paramref name="settings"/> over it.</summary>
    public static ServiceProvider ModuleServices(CapturingLoggerProvider logs = null, Dictionary<string, string> settings = null)
    {
        TestEnvironment.NewConfigFolder();
        var configuration = new ConfigurationBuilder()
            .AddJsonFile(Path.Combine(ServiceDirectory, "appsettings.json"))
            .AddInMemoryCollection(settings ?? new Dictionary<string, string>())
            .Build();

        var services = new ServiceCollection();
        services.AddLogging(logging =>
        {
            if (logs != null)
            {
                logging.AddProvider(logs);
            }
        });
        services.AddSingleton<IConfiguration>(configuration);
        LicenseServiceModule.RegisterServices(services, configuration);
        LicenseServiceModule.RegisterRepositories(services);
        return services.BuildServiceProvider();
    }
}

using Alvezo.Shared.Modules.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Alvezo.Modules.Feature.SystemService;

/// <summary>
/// Runs the host as a Windows service when the service control manager starts it; elsewhere it changes nothing.
/// </summary>
public class FeatureSystemService
{
    public static void InitializeModule(IModuleInitialization init)
    {
        init.RegisterServices(registration => registration.Services.AddWindowsService());
    }
}

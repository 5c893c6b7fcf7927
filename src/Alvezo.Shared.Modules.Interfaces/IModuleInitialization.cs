namespace Alvezo.Shared.Modules.Interfaces;

/// <summary>
/// Handed to a module's <c>public static void InitializeModule(IModuleInitialization)</c> when it is added.
/// </summary>
public interface IModuleInitialization
{
    /// <summary>Registers the module's services before the host is built.</summary>
    void RegisterServices(Action<IServiceRegistration> registerServices);

    /// <summary>Configures the built application: its middleware and endpoints.</summary>
    void ConfigureServices(Action<IApplicationConfiguration> configureServices);
}

/*
 * Assembles an ASP.NET Core web host from modules in two phases. AddModule calls each module
 * type's public static InitializeModule, which records service registrations tagged with the
 * module's assembly and application configurations in this builder's lists; nothing is applied
 * yet. Run creates the WebApplicationBuilder, adds controllers, API versioning and Swagger, and
 * replays the registrations in the order they were recorded. It then builds the app, applies
 * Default-priority configurations, maps Swagger and controllers, and applies Late ones. After the
 * host starts, each added module type implementing IMainEntry is created from the app's services
 * and its MainAsync runs in the background until shutdown.
 */
using System.Reflection;
using Alvezo.Modules.Enumerations;
using Alvezo.Shared.Modules.Interfaces;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.OpenApi;

namespace Alvezo.Modules;

/// <summary>
/// Builds the web host out of modules: each module registers its services and configures the built application.
/// </summary>
public class ModuleBuilder
{
    /// <summary>
    /// Supplies the default API version and the Swagger document's title, version and description
    /// in Run.
    /// </summary>
    private readonly ProductVersionInfo _productVersionInfo;
    /// <summary>
    /// Filled by ModuleInitialization.RegisterServices while AddModule runs and only read in Run;
    /// the assembly lets AddLocalWebApiControllers add that module's controllers.
    /// </summary>
    private readonly List<(Assembly Assembly, Action<IServiceRegistration> Register)> _registrations = new();
    /// <summary>
    /// Modules always record Default here; the public ConfigureServices can also record Late. Run
    /// applies only these two priorities, so an entry with any other value is never run.
    /// </summary>
    private readonly List<(Action<IApplicationConfiguration> Configure, PriorityModuleRegisterConfig Priority)> _configurations = new();
    /// <summary>
    /// Module types implementing IMainEntry, instantiated only after the host has started.
    /// </summary>
    private readonly List<Type> _mainEntries = new();

    private ModuleBuilder(ProductVersionInfo productVersionInfo)
    {
        _productVersionInfo = productVersionInfo ?? throw new ArgumentNullException(nameof(productVersionInfo));
    }

    public static ModuleBuilder CreateDefaultWeb(ProductVersionInfo productVersionInfo)
    {
        return new ModuleBuilder(productVersionInfo);
    }

    /// <summary>
    /// Runs the module's initializer at once, so its RegisterServices and ConfigureServices calls
    /// land in this builder's lists before Run. Throws if T has no public static InitializeModule,
    /// and Invoke throws if the method's parameters do not match. Adding the same type twice runs
    /// its initializer twice and records its main entry twice.
    /// </summary>
    public ModuleBuilder AddModule<T>()
    {
        var initializeModule = typeof(T).GetMethod("InitializeModule", BindingFlags.Public | BindingFlags.Static)
            ?? throw new InvalidOperationException($"{typeof(T).Name} has no public static InitializeModule(IModuleInitialization)");
        // An exception thrown inside InitializeModule arrives wrapped in a
        // TargetInvocationException because the call goes through reflection.
        initializeModule.Invoke(null, new object[] { new ModuleInitialization(this, typeof(T).Assembly) });

        if (typeof(IMainEntry).IsAssignableFrom(typeof(T)))
        {
            _mainEntries.Add(typeof(T));
        }

        return this;
    }

    /// <summary>
    /// Lets the host choose a priority; modules reach this method through ModuleInitialization,
    /// which always passes Default.
    /// </summary>
    public ModuleBuilder ConfigureServices(Action<IApplicationConfiguration> configureServices, PriorityModuleRegisterConfig priority)
    {
        _configurations.Add((configureServices ?? throw new ArgumentNullException(nameof(configureServices)), priority));
        return this;
    }

    public async Task Run()
    {
        // Uses the executable's folder as content root instead of the current directory, so
        // settings files next to the binaries are found wherever the process is started from.
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });

        // The MVC builder is kept so each module's ServiceRegistration can add its assembly as an
        // application part.
        var mvcBuilder = builder.Services.AddControllers();
        builder.Services.AddApiVersioning(options =>
        {
            // Requests that name no API version are served as the product's default version parsed
            // here.
            options.DefaultApiVersion = ApiVersionParser.Default.Parse(_productVersionInfo.DefaultApiVersion.Value);
            options.AssumeDefaultVersionWhenUnspecified = true;
        }).AddMvc();
        builder.Services.AddSwaggerGen(options =>
        {
            options.SwaggerDoc("v1", new OpenApiInfo
            {
                Title = _productVersionInfo.ProductName.Value,
                Version = _productVersionInfo.ProductVersion.Value,
                Description = _productVersionInfo.AppDescription.Value
            });
            options.EnableAnnotations();
        });

        // Registrations must run before Build, because the service collection can no longer be
        // changed once the app is built.
        foreach (var (assembly, register) in _registrations)
        {
            register(new ServiceRegistration(builder.Services, builder.Configuration, mvcBuilder, assembly));
        }

        var app = builder.Build();
        // The built app serves as both the middleware builder and the endpoint route builder.
        var applicationConfiguration = new ApplicationConfiguration(app, app);

        // Default configurations run before Swagger and controller mapping, so middleware they add
        // comes ahead of those in the pipeline.
        foreach (var (configure, _) in _configurations.Where(c => c.Priority == PriorityModuleRegisterConfig.Default))
        {
            configure(applicationConfiguration);
        }

        app.UseSwagger();
        app.UseSwaggerUI();
        app.MapControllers();

        // Late configurations run after the controllers are mapped.
        foreach (var (configure, _) in _configurations.Where(c => c.Priority == PriorityModuleRegisterConfig.Late))
        {
            configure(applicationConfiguration);
        }

        // StartAsync returns once the server is listening, so main entries start against a running
        // host; WaitForShutdownAsync then keeps Run alive.
        await app.StartAsync();

        foreach (var mainEntryType in _mainEntries)
        {
            // Constructor arguments are resolved from the application's root service provider.
            var mainEntry = (IMainEntry)ActivatorUtilities.CreateInstance(app.Services, mainEntryType);
            // Each MainAsync runs on the thread pool with the stopping token and is not awaited. A
            // fault is only logged and does not stop the host or the other main entries.
            _ = Task.Run(() => mainEntry.MainAsync(app.Lifetime.ApplicationStopping))
                .ContinueWith(task => app.Logger.LogError(task.Exception, $"{mainEntryType.Name}.MainAsync failed"), TaskContinuationOptions.OnlyOnFaulted);
        }

        await app.WaitForShutdownAsync();
    }

    private sealed class ModuleInitialization : IModuleInitialization
    {
        private readonly ModuleBuilder _moduleBuilder;
        private readonly Assembly _assembly;

        public ModuleInitialization(ModuleBuilder moduleBuilder, Assembly assembly)
        {
            _moduleBuilder = moduleBuilder;
            _assembly = assembly;
        }

        public void RegisterServices(Action<IServiceRegistration> registerServices)
        {
            // The assembly captured when the module was added travels with its registration.
            _moduleBuilder._registrations.Add((_assembly, registerServices ?? throw new ArgumentNullException(nameof(registerServices))));
        }

        public void ConfigureServices(Action<IApplicationConfiguration> configureServices)
        {
            _moduleBuilder.ConfigureServices(configureServices, PriorityModuleRegisterConfig.Default);
        }
    }

    private sealed class ServiceRegistration : IServiceRegistration
    {
        private readonly IMvcBuilder _mvcBuilder;
        private readonly Assembly _assembly;

        public ServiceRegistration(IServiceCollection services, IConfiguration configuration, IMvcBuilder mvcBuilder, Assembly assembly)
        {
            Services = services;
            Configuration = configuration;
            _mvcBuilder = mvcBuilder;
            _assembly = assembly;
        }

        public IServiceCollection Services { get; }

        public IConfiguration Configuration { get; }

        public void AddLocalWebApiControllers()
        {
            // Skips an assembly that is already an application part, so calling this twice, or
            // from two modules sharing one assembly, adds its controllers only once.
            if (!_mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(part => part.Assembly == _assembly))
            {
                _mvcBuilder.AddApplicationPart(_assembly);
            }
        }
    }

    private sealed record ApplicationConfiguration(IApplicationBuilder AppBuilder, IEndpointRouteBuilder Endpoints) : IApplicationConfiguration;
}

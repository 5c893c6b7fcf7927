using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Alvezo.Shared.Modules.Interfaces;

public interface IServiceRegistration
{
    IServiceCollection Services { get; }

    IConfiguration Configuration { get; }

    /// <summary>Adds the Web API controllers of the calling module's assembly.</summary>
    void AddLocalWebApiControllers();
}

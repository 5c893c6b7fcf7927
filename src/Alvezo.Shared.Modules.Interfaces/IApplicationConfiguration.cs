/*
 * Gives a module the application's middleware pipeline and endpoint route builder to configure.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;

namespace Alvezo.Shared.Modules.Interfaces;

public interface IApplicationConfiguration
{
    IApplicationBuilder AppBuilder { get; }

    IEndpointRouteBuilder Endpoints { get; }
}

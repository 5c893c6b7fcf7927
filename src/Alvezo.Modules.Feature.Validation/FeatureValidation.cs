using Alvezo.Shared.Modules.Feature.Validation;
using Alvezo.Shared.Modules.Interfaces;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Alvezo.Modules.Feature.Validation;

/// <summary>
/// MediatR, and the error handling: an exception that a request leaves unhandled is sent as an
/// <see cref="UnhandledExceptionRequest"/> through the registered pipeline behaviours and answered with the error response.
/// </summary>
public class FeatureValidation
{
    public static void InitializeModule(IModuleInitialization init)
    {
        init.RegisterServices(registration =>
            registration.Services.AddMediatR(config => config.RegisterServicesFromAssemblyContaining<UnhandledExceptionRequestHandler>()));

        init.ConfigureServices(configuration => configuration.AppBuilder.UseExceptionHandler(app => app.Run(async context =>
        {
            var exception = context.Features.Get<IExceptionHandlerFeature>().Error;
            var mediator = context.RequestServices.GetRequiredService<IMediator>();
            var errorResponse = await mediator.Send(new UnhandledExceptionRequest(exception), context.RequestAborted);

            context.Response.StatusCode = (int)errorResponse.StatusCode;
            await context.Response.WriteAsJsonAsync(errorResponse.ErrorModel, errorResponse.ErrorModel.GetType(), context.RequestAborted);
        })));
    }
}

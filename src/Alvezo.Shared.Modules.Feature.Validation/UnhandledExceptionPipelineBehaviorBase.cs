using System.Net;
using MediatR;

namespace Alvezo.Shared.Modules.Feature.Validation;

/// <summary>
/// Answers an unhandled <typeparamref name="TException"/> with <see cref="StatusCode"/> and its error model, and passes anything else on.
/// </summary>
public abstract class UnhandledExceptionPipelineBehaviorBase<TException, TErrorModel> : IPipelineBehavior<UnhandledExceptionRequest, ErrorResponse>
    where TException : Exception
    where TErrorModel : ErrorModel
{
    protected abstract HttpStatusCode StatusCode { get; }

    protected abstract TErrorModel ExtractErrorModel(TException exception);

    public Task<ErrorResponse> Handle(UnhandledExceptionRequest request, RequestHandlerDelegate<ErrorResponse> next, CancellationToken cancellationToken)
    {
        if (request.Exception is TException exception)
        {
            return Task.FromResult(new ErrorResponse(StatusCode, ExtractErrorModel(exception)));
        }

        return next();
    }
}

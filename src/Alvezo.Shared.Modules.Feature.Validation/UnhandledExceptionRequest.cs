using System.Net;
using MediatR;

namespace Alvezo.Shared.Modules.Feature.Validation;

/// <summary>
/// An exception that a request left unhandled, sent through the pipeline to become its <see cref="ErrorResponse"/>.
/// </summary>
public class UnhandledExceptionRequest : IRequest<ErrorResponse>
{
    public UnhandledExceptionRequest(Exception exception)
    {
        Exception = exception ?? throw new ArgumentNullException(nameof(exception));
    }

    public Exception Exception { get; }
}

public class ErrorResponse
{
    public ErrorResponse(HttpStatusCode statusCode, ErrorModel errorModel)
    {
        StatusCode = statusCode;
        ErrorModel = errorModel ?? throw new ArgumentNullException(nameof(errorModel));
    }

    public HttpStatusCode StatusCode { get; }

    public ErrorModel ErrorModel { get; }
}

/// <summary>
/// The end of the pipeline: an exception no behaviour took, 400 for a validation error, 500 for anything else.
/// </summary>
public class UnhandledExceptionRequestHandler : IRequestHandler<UnhandledExceptionRequest, ErrorResponse>
{
    public Task<ErrorResponse> Handle(UnhandledExceptionRequest request, CancellationToken cancellationToken)
    {
        var statusCode = request.Exception is System.ComponentModel.DataAnnotations.ValidationException
            ? HttpStatusCode.BadRequest
            : HttpStatusCode.InternalServerError;

        return Task.FromResult(new ErrorResponse(statusCode, new UnhandledExceptionErrorModel
        {
            ErrorMessage = request.Exception.Message,
            ErrorCode = (int)statusCode
        }));
    }
}

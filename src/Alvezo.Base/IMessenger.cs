/*
 * Sends a text message tagged with a correlation ID, optionally with its creation time.
 */
namespace Alvezo.Base;

public interface IMessenger
{
    Task SendAsync(string message, CorrelationID correlationID, CancellationToken cancellationToken);

    Task SendAsync(string message, DateTimeOffset created, CorrelationID correlationID, CancellationToken cancellationToken);
}

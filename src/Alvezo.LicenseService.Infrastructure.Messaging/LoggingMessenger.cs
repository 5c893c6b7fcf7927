/*
 * IMessenger that only writes each message to the logger at Information level and completes at
 * once; nothing is sent anywhere else. Both overloads ignore the correlation ID and the
 * cancellation token, and the second puts the creation time before the message.
 */
using Alvezo.Base;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Alvezo.LicenseService.Infrastructure.Messaging
{
    public class LoggingMessenger : IMessenger
    {
		private readonly ILogger<LoggingMessenger> _logger;
        public LoggingMessenger(ILogger<LoggingMessenger> logger)
        {
            // A null logger fails at construction rather than at the first send.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }
        


        public Task SendAsync(string message, CorrelationID correlationID, CancellationToken _)
        {
            _logger.LogInformation($"LoggingMessenger: SendAsync: {message} ");
            return Task.CompletedTask;
        }

        public Task SendAsync(string message, DateTimeOffset created, CorrelationID correlationID, CancellationToken _)
        {
            _logger.LogInformation($"LoggingMessenger: SendAsync: {created} {message} ");
            return Task.CompletedTask;
        }

    }
}

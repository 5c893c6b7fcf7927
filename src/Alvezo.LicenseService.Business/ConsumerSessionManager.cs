/*
 * Keeps live consumer sessions in a concurrent dictionary keyed by session id and raises events as
 * sessions connect, refresh and disconnect. AddOrUpdate and TryRefresh reset a session's refresh
 * clock, and TryRefresh removes a session whose refresh throws. As a hosted background service,
 * ExecuteAsync scans about once a second and removes every session whose time since last refresh
 * exceeds CheckInterval. Callers and the background loop share the dictionary, and every event
 * runs synchronously on the thread that triggered it.
 */
using Alvezo.Base;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Business.Options;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Alvezo.LicenseService.Business
{
    public class ConsumerSessionManager : BackgroundService, IConsumerSessionManager
    {
        private readonly ILogger<ConsumerSessionManager>                                _logger;
        private readonly IOptions<ConsumerSessionServerOptions>                         _options;
        private readonly IMessenger                                                     _messenger;
        private readonly ICorrelationService                                            _correlationService;
        private readonly ConcurrentDictionary<Guid, ConsumerSession>                    _consumerSessions;

        public ConsumerSessionManager(ILogger<ConsumerSessionManager> logger,
                                      IOptions<ConsumerSessionServerOptions> options,
                                      IMessenger messenger,
                                      ICorrelationService correlationService)

        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _options = options ?? throw new ArgumentNullException(nameof(options));
            _messenger = messenger ?? throw new ArgumentNullException(nameof(messenger));
            _consumerSessions = new ConcurrentDictionary<Guid, ConsumerSession>();
            _correlationService = correlationService ?? throw new ArgumentNullException(nameof(correlationService));
        }

        public event EventHandler<ConsumerSessionEventArgs>     SessionConnected;
        public event EventHandler<ConsumerSessionEventArgs>     SessionDisconnected;
        public event EventHandler<ConsumerSessionEventArgs>     SessionRefreshed;

        /// <summary>
        /// Builds a new ConsumerSession up front even when the id already exists; in that case the
        /// new one is discarded, the stored session is refreshed, and the passed consumer, feature
        /// and session are not stored. SessionConnected fires either way, with a null feature and a
        /// default correlation ID. A null consumerInfo throws in the log call before anything is
        /// stored.
        /// </summary>
        public void AddOrUpdate(Guid sessionId, ConsumerInfo consumerInfo, ConsumedFeature consumedFeature, com.sntl.licensing.LoginSession session)
        {
            _logger.LogInformation($@"Adding session
                => SessionId: {sessionId}
                => ServiceId: {consumerInfo.ServiceId}
                => ServiceDiscriminator: {consumerInfo.ServiceDiscriminator}");

            _consumerSessions.AddOrUpdate(sessionId,
                                          new ConsumerSession(sessionId, consumerInfo, consumedFeature, session),
                                          (_, consumerSession) =>
                                          {
                                              consumerSession.SetLastRefreshToNow();
                                              return consumerSession;
                                          });
            OnSessionConnected(new ConsumerSessionEventArgs(sessionId, null, consumerInfo, default(CorrelationID)));
        }

        public bool TryRefresh(Guid sessionId)
        {
            _logger.LogInformation($@"Updating session
                => SessionId: {sessionId}");

            // Get and update session

            if (!_consumerSessions.TryGetValue(sessionId, out ConsumerSession consumerSession))
            {
                _logger.LogWarning("Session Id not found...");
                return false;
            }

            var success = true;
            try
            {
                consumerSession.SetLastRefreshToNow();
            }
            catch (Exception)
            {
                success = false;
            }

            if (success)
            {
                // Old and new values are the same instance, so this changes nothing in the
                // dictionary and its result is ignored.
                _consumerSessions.TryUpdate(sessionId, consumerSession, comparisonValue: consumerSession);

                OnSessionRefreshed(new ConsumerSessionEventArgs(sessionId, consumerSession.ConsumedFeature, consumerSession.ConsumerInfo, _correlationService.GenerateCorrelationID()));
            }
            else
            {
                // A session whose refresh throws is treated as dead: removing it raises
                // SessionDisconnected with a fresh correlation ID, and the caller still gets
                // false.
                this.TryRemove(sessionId, _correlationService.GenerateCorrelationID());
                return false;
            }

            return true;
        }

        /// <summary>
        /// SessionDisconnected fires before the entry is deleted, so handlers can still find the
        /// session through TryGet; if two callers remove the same id at once, both may raise the
        /// event while only one TryRemove returns true. Unknown ids return false with no event.
        /// </summary>
        public bool TryRemove(Guid sessionId, CorrelationID correlationId)
        {
            _logger.LogInformation($@"Removing session
                => SessionId: {sessionId}");

            // Get session and remove it

            if (!_consumerSessions.TryGetValue(sessionId, out var consumerSession))
            {
                return false;
            }
            OnSessionDisconnected(new ConsumerSessionEventArgs(sessionId, consumerSession.ConsumedFeature, consumerSession.ConsumerInfo, correlationId));

            return _consumerSessions.TryRemove(sessionId, out _);
        }

        public bool TryGet(Guid sessionId, out ConsumerSession consumerSession)
        {
            return _consumerSessions.TryGetValue(sessionId, out consumerSession);
        }

        /// <summary>
        /// Works on a ToList snapshot so entries can be removed mid-scan; for example, with a
        /// CheckInterval of 30 seconds, a session last refreshed 31 seconds ago is dropped on the
        /// next pass, at most about one second late.
        /// </summary>
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                foreach (var consumerSessionPair in _consumerSessions.ToList())
                {
                    if (consumerSessionPair.Value.LastRefresh.Elapsed > _options.Value.CheckInterval)
                    {
                        this.TryRemove(consumerSessionPair.Key, _correlationService.GenerateCorrelationID());
                    }
                }

                // The delay ignores stoppingToken, so shutdown can wait up to one more second
                // before the loop sees cancellation.
                await Task.Delay(TimeSpan.FromSeconds(1d));
            }
        }

        /// <summary>
        /// Handlers run synchronously on the calling thread; an exception from one propagates to
        /// the caller, and in TryRemove it would stop the entry from being deleted.
        /// </summary>
        protected virtual void OnSessionConnected(ConsumerSessionEventArgs e)
        {
            SessionConnected?.Invoke(this, e);
        }

        protected virtual void OnSessionDisconnected(ConsumerSessionEventArgs e)
        {
            SessionDisconnected?.Invoke(this, e);
        }

        protected virtual void OnSessionRefreshed(ConsumerSessionEventArgs e)
        {
            SessionRefreshed?.Invoke(this, e);
        }
    }
}

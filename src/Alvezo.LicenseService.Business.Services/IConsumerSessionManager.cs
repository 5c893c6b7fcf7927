/*
 * Declares a store of consumer sessions keyed by Guid; entries carry consumer info, a consumed
 * feature and a LoginSession, and can be refreshed, fetched or removed.
 */
using Alvezo.Base;

namespace Alvezo.LicenseService.Business.Services
{
    public interface IConsumerSessionManager
    {
        event EventHandler<ConsumerSessionEventArgs>? SessionConnected;
        event EventHandler<ConsumerSessionEventArgs>? SessionDisconnected;
        event EventHandler<ConsumerSessionEventArgs>? SessionRefreshed;

        void AddOrUpdate(Guid sessionId, Models.ConsumerInfo consumerInfo, Models.ConsumedFeature consumedFeature,
            com.sntl.licensing.LoginSession Session);

        bool TryRefresh(Guid sessionId);

        /// <summary>
        /// Only removal takes a CorrelationID besides the session key.
        /// </summary>
        bool TryRemove(Guid sessionId, CorrelationID correlationId);

        bool TryGet(Guid sessionId, out ConsumerSession consumerSession);
    }
}

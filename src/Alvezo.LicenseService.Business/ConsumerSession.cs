/*
 * Tracks one consumer's session: its id, consumer and feature data, a login session, and a
 * stopwatch timing how long since the last refresh.
 */
using System;
using System.Diagnostics;
using Alvezo.LicenseService.Business.Models;

namespace Alvezo.LicenseService.Business
{
    public class ConsumerSession
    {
        public Guid                 SessionId            { get; }
        public Stopwatch            LastRefresh          { get; } = new Stopwatch();
        public ConsumerInfo         ConsumerInfo         { get; }
        public ConsumedFeature      ConsumedFeature      { get; }
        public com.sntl.licensing.LoginSession Session  { get; }

        public ConsumerSession()
        {
        }

        public ConsumerSession(Guid sessionId, ConsumerInfo consumerInfo, ConsumedFeature consumedFeature, com.sntl.licensing.LoginSession session)
        {
            SessionId = sessionId;
            ConsumerInfo = consumerInfo;
            ConsumedFeature = consumedFeature;
            Session = session;
            LastRefresh.Start();
        }

        /// <summary>
        /// Restarts the stopwatch before calling refresh, so the clock is reset even if refresh
        /// throws; Session must be set, which the parameterless constructor leaves null.
        /// </summary>
        public void SetLastRefreshToNow()
        {
            LastRefresh.Restart();
            Session.refresh();
        }
    }
}

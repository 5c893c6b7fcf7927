/*
 * Event data handing session id, consumed feature, consumer info and correlation id to session
 * event handlers; values are fixed at construction and any of them may be null or default.
 */
using System;
using Alvezo.Base;
using Alvezo.LicenseService.Business.Models;

namespace Alvezo.LicenseService.Business
{
    public class ConsumerSessionEventArgs : EventArgs
    {
        public Guid             SessionId       { get; }
        public ConsumedFeature  ConsumedFeature { get; }
        public ConsumerInfo     ConsumerInfo    { get; }
        public CorrelationID    CorrelationID   { get; }

        public ConsumerSessionEventArgs(Guid sessionId, ConsumedFeature consumedFeature, ConsumerInfo consumerInfo, CorrelationID correlationID)
        {
            SessionId = sessionId;
            ConsumerInfo = consumerInfo;
            ConsumedFeature = consumedFeature;
            CorrelationID = correlationID;
        }
    }
}
